namespace Common.Spider
{
    /// <summary>
    /// A schedule entry; ScheduleEntry implements it and holds its sub entry through it.
    /// </summary>
    public interface IScheduleEntry
    {
    }
}
