/// <summary>
/// The code of the server's error answer.
/// </summary>
public class ErrorResponseMessage
{
    public string code;
}
