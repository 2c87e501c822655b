/// <summary>
/// Rounding precision. Because DontRoundFloat is -1, each other member's value equals its digit
/// count after the point, so RoundToInteger is 0 and RoundTo2DiginAfterPoint is 2.
/// </summary>
public enum RoundFloatEnum
{
    DontRoundFloat = -1,

    RoundToInteger,

    RoundTo1DiginAfterPoint,

    RoundTo2DiginAfterPoint,

    RoundTo3DiginAfterPoint,

    RoundTo4DiginAfterPoint,
}
