using System.Windows.Forms;
using System.ComponentModel;
using Common;
using Microsoft.Win32;

namespace DbCommon
{
	/// <summary>
	/// フォーカス設定可能なコントロール
	/// </summary>
	public enum FocusControl { None = 0, Editor, Grid }
	/// <summary>
	/// 表示モード
	/// </summary>
	public enum EditorShowMode { Both = 0, Editor, Grid }
}
