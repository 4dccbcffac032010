/*
 * Serializable row of a run log: display strings, status flags, a repeat count starting at 1, and
 * typed copies of the event type, event source and times. TestGuid and IsRecount are
 * NonSerialized, so after deserialization they come back as null and false. IsIntermediateResult
 * is an optional field, so streams written without it still load.
 */
using System;
using System.Security.Permissions;
using System.Runtime.Serialization;

namespace Common.Spider
{
    [Serializable]
    public class RunLogRowData
    {
          public string AbsoluteTime;
          public string ScheduleTime;
          public string EventSource;
          public string EventType;
          public string EventData;
          public string CtrlDemandValue;
          public string FrequencyOrPulse;
          public bool IsStartStatus;
          public bool IsFinishStatus;
          public bool IsTestFailed;
          public bool IsLimitMessage;
          public int RepeatCount = 1;
          [OptionalField]
          public bool IsIntermediateResult;

          public RLEventType EventTypeInt;
          public RLEventSource EventSourceInt;
          public DateTime? AbsTime;
          public TimeSpan? SchTime;
          public int LoopIndex;

          [NonSerialized]
          public string TestGuid;

          [NonSerialized]
          public bool IsRecount;

          public int AlertMessageIndex;

       
    }
}
