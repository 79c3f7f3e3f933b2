/*
 * Names application events in pairs: a stage underway and its finished stage.
 */
namespace MetaNote
{
    public enum ApplicationEvents
    {
        Logging = 0x00,
        Logged = 0x01,
        ShowingTodo = 0x02,
        ShowedTodo = 0x03,
    }
}
