namespace cncbox
{
    /// <summary>Colour of a log line: OK is green, Error red, the others the default colour.</summary>
    public enum LogMessageLevel
    {
        OK,
        Error,
        MsgNormal,
        MsgWarrning
    }
}
