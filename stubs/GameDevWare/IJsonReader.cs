// Stand-in for the GameDevWare JSON library's reader: each Read checks the current token, returns it
// and moves to the next one only when nextToken is true.
using System;

namespace GameDevWare.Serialization
{
    public interface IJsonReader
    {
        JsonToken Token { get; }

        JsonToken ReadObjectBegin(bool nextToken);

        string ReadMember(bool nextToken);

        JsonToken ReadObjectEnd(bool nextToken);

        string ReadString(bool nextToken);

        float ReadSingle(bool nextToken);

        object ReadValue(Type valueType, bool nextToken);
    }
}
