/*
 * Adapts the GameDevWare Json serializer to BestHTTP's Socket.IO IJsonEncoder, turning packet text
 * into a list of objects and back.
 */
using BestHTTP.SocketIO.JsonEncoders;
using GameDevWare.Serialization;
using System.Collections.Generic;

public sealed class GameDevWareEncoder : IJsonEncoder
{
    public GameDevWareEncoder()
    {
    }

    public List<object> Decode(string json)
    {
        return Json.Deserialize<List<object>> (json);
    }

    public string Encode(List<object> obj)
    {
        return Json.SerializeToString<List<object>> (obj);
    }
}
