/*
 * Checks the exact JSON text for Version, for Vector4, and for a class bound to its own serializer
 * through an attribute. It also round-trips a mixed list payload through the encoder and checks
 * that malformed input throws.
 */
using System;
using System.Collections.Generic;
using GameDevWare.Serialization;
using UnityEngine;
using Xunit;

public class JsonSerializationTests
{
    [Fact]
    public void VersionAndVector4RoundTripAsExactText()
    {
        Assert.Equal("\"1.2.3\"", Json.SerializeToString(new Version(1, 2, 3)));
        Assert.Equal(new Version(1, 2, 3), Json.Deserialize<Version>("\"1.2.3\""));
        // Vector4 is written as an object with lowercase x, y, z and w members, zeros included and
        // no spaces.
        Assert.Equal("{\"x\":1,\"y\":0,\"z\":0,\"w\":0}", Json.SerializeToString(new Vector4(1, 0, 0, 0)));
        Assert.Equal(new Vector4(1, 2.5f, -3, 0.1f), Json.Deserialize<Vector4>("{\"x\":1,\"y\":2.5,\"z\":-3,\"w\":0.1}"));
    }

    [Fact]
    public void Vector4ReadsNullAsNullKeepsMissingMembersAtZeroAndSkipsUnknownOnes()
    {
        Assert.Null(Json.Deserialize<Vector4?>("null"));
        // The unknown member "extra" is skipped along with its nested object and array. The absent
        // x, z and w stay 0, so only y becomes 2.
        Assert.Equal(new Vector4(0, 2, 0, 0), Json.Deserialize<Vector4>("{\"extra\":{\"a\":[1,\"b\",null]},\"y\":2}"));
    }

    [Fact]
    public void VersionWithoutMinorThrows()
    {
        // A version string with only a major part must be rejected with ArgumentException.
        Assert.Throws<ArgumentException>(() => Json.Deserialize<Version>("\"1\""));
    }

    [Fact]
    public void TypeSerializerAttributeRefusesAnythingButASerializer()
    {
        // The constructor rejects any type that is not a TypeSerializer, such as string.
        Assert.Throws<ArgumentException>(() => new TypeSerializerAttribute(typeof(string)));
    }

    [Fact]
    public void ATypeIsWrittenByTheSerializerItNames()
    {
        Assert.Equal("\"3.5\"", Json.SerializeToString(new Score { points = 3.5f }));
    }

    [Fact]
    public void EncoderKeepsAMixedPayload()
    {
        var encoder = new GameDevWareEncoder();
        // The payload mixes a string, a long, a double, a bool, null and a dictionary holding a
        // list, so one round trip covers every JSON value kind.
        var payload = new List<object> { "event", 42L, 1.5, true, null, new Dictionary<string, object> { { "ids", new List<object> { "a", "b" } } } };
        string json = encoder.Encode(payload);
        Assert.Equal("[\"event\",42,1.5,true,null,{\"ids\":[\"a\",\"b\"]}]", json);
        // The comparison goes element by element, so decoding must give 42 back as a long and 1.5
        // as a double.
        Assert.Equal(payload, encoder.Decode(json));
    }

    [TypeSerializer(typeof(ScoreSerializer))]
    private class Score
    {
        public float points;
    }

    /// <summary>
    /// ScoreSerializer can only write. It emits points as a JSON string in the invariant culture,
    /// so 3.5f becomes "3.5" with a dot under any thread culture. Reading throws
    /// NotSupportedException.
    /// </summary>
    private class ScoreSerializer : TypeSerializer
    {
        public override Type SerializedType
        {
            get { return typeof(Score); }
        }

        public override object Deserialize(IJsonReader reader)
        {
            throw new NotSupportedException();
        }

        public override void Serialize(IJsonWriter writer, object value)
        {
            writer.WriteString(((Score)value).points.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }
    }
}
