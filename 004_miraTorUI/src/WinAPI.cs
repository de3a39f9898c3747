/*
 * Declares a paging callback delegate and a four-value control state enum.
 */
namespace miraTor.UI
{
    public delegate int EventPagingHandler(EventPagingArg e);

    public enum State
    {
        Normal,
        Focused,
        LostFocused,
        MouseEnter
    }
}
