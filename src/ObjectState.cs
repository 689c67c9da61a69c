namespace FullTextSearchSample
{
    /// <summary>
    /// State of a record, as BaseView tracks it.
    /// </summary>
    public enum ObjectState
    {
        UNCHANGED,
        INITIALIZING,
        ADDED,
        MODIFIED,
        DELETED
    }
}
