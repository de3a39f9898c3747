using System;

namespace miraTor.UI
{
    /// <summary>
    /// 分页事件参数。UI_Pager 每次 Bind 时传给 EventPaging 的处理方法；页码由处理方法从 pager.PageCurrent 读取。
    /// </summary>
    public class EventPagingArg : EventArgs
    {
    }
}
