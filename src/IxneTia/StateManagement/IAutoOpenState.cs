using UnityEngine;

namespace IxneTia.StateManagement
{
    /// <summary>
    /// Base of IDialogState, so every dialog state also answers CanOpen and AutoClear.
    /// </summary>
    public interface IAutoOpenState
    {
        /**
         * CanOpen 是IAutoOpenState 判断是否可以打开自动弹出的UI窗口, 如果不是只能通过点按钮打开UI窗口, CanOpen 应当返回false.
         * 当UI窗口由点击操作打开时会被直接打开
         **/

        bool CanOpen();

        /*
		 * AutoClear 是IAutoOpenState 为了解决自动清理的问题, 当AutoClear返回false时由调用者CanOpen返回false
		 * */

        bool AutoClear();
    }
}
