/// <summary>
/// The message of the server's error answer.
/// </summary>
public class RestResponseErrorMessage
{
    public string message;
}
