namespace IxneTia.StateManagement.DialogStateManagement
{
	/// <summary>
	/// Adds the check that an open dialog uses to stop other dialogs from popping up at the same
	/// time.
	/// </summary>
	public interface IDialogState : IAutoOpenState
	{

		/**
		  * BlockOtherDialogs 方法只用于IDialogState中，判断其他窗口是否可以弹出的方法
		  * 例如:弹出窗口A的CanOpen返回表示可以弹出自身，
		  * 此时在弹出窗口A同时需要调用窗口B（B为另外一个窗口）
		  * 这时如果窗口B能自动弹出，那么B的CanOpen会返回true
		  * 为了避免在弹出窗口A的同时弹出窗口B，应该在窗口B的CanOpen里加入对弹出窗口A的判断
		  * 弹出窗口A的判断用BlockOtherDialogs来返回
		  * 在窗口B的CanOpen返回的三个条件中再加入不是窗口A打开(弹出)这个条件
		  * 最终窗口B的CanOpen返回条件为，
		  * 1、该窗口可以自动弹出
		  * 2、所有条件满足，
		  * 3、窗口A弹出时调用BlockOtherDialogs方法，传入IDialogState的具体实现类为参数
		  * **/

		bool BlockOtherDialogs(IDialogState dialogState);
	}
}   
