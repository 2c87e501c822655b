// Stand-in for the GameDevWare JSON library's writer.
namespace GameDevWare.Serialization
{
    public interface IJsonWriter
    {
        void WriteObjectBegin(int numberOfMembers);

        void WriteMember(string memberName);

        void Write(float number);

        void WriteString(string value);

        void WriteObjectEnd();
    }
}
