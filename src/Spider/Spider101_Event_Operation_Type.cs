/*
 * Selects And (0) or Or (1) for combining events.
 */
namespace Common.Spider
{
    public enum Spider101_Event_Operation_Type
    {
        Spider101_Event_Operation_And = 0,
        Spider101_Event_Operation_Or = 1
    };
}
