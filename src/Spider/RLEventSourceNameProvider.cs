/*
 * Turns event source values into short labels for display. It uses one shared instance that is
 * created on first access to Provider. The private constructor fills the dictionary once, and
 * GetName only reads from it.
 */
using System;
using System.Collections.Generic;

namespace Common.Spider
{
    public class RLEventSourceNameProvider
    {
        /// <summary>
        /// Stays null until Provider is first read. After that it holds the one instance every
        /// caller gets.
        /// </summary>
        static RLEventSourceNameProvider provider = null;

        Dictionary<RLEventSource, string> dicElementNames;

        /// <summary>
        /// The constructor is private, so Provider is the only way to get an instance. That keeps
        /// the table built once.
        /// </summary>
        RLEventSourceNameProvider()
        {
            dicElementNames = new Dictionary<RLEventSource, string>();

            dicElementNames[RLEventSource.RLES_PC] = "User Cmd";
            dicElementNames[RLEventSource.RLES_SCHEDULE] = "Schedule";
            dicElementNames[RLEventSource.RLES_EVTACTION] = "Action";
            dicElementNames[RLEventSource.RLES_SYS] = "System";
            dicElementNames[RLEventSource.RLES_DIO] = "DIO";
            dicElementNames[RLEventSource.RLES_CTLPAD] = "Control Pad";
        }
        public static RLEventSourceNameProvider Provider
        {
            get
            {
                if (provider == null)
                {
                    provider = new RLEventSourceNameProvider();
                }
                return provider;
            }
        }
        /// <summary>
        /// Returns null for any source outside the six keys set in the constructor. Callers must
        /// check the result before using it.
        /// </summary>
        public string GetName(RLEventSource type)
        {
            if (dicElementNames.ContainsKey(type))
                return dicElementNames[type];
            else
                return null;
        }
    }
}
