// Stand-in for the GameDevWare JSON library's token kinds: what a reader stands on.
namespace GameDevWare.Serialization
{
    public enum JsonToken
    {
        None,
        BeginObject,
        EndOfObject,
        BeginArray,
        EndOfArray,
        Member,
        Number,
        StringLiteral,
        Boolean,
        Null,
        EndOfStream
    }
}
