namespace cncbox
{
    /// <summary>Icon shown in front of a log line.</summary>
    public enum BrushImageKind
    {
        Setting,
        Operation,
        Success,
        Failure,
        Warrning,
        Error
    }
}
