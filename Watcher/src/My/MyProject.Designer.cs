namespace Watcher.My
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
	[global::Microsoft.VisualBasic.HideModuleName()]
	[global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
	internal sealed class MyProject
	{
		private static readonly ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<MyApplication>();
		private static ThreadSafeObjectProvider<MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<MyForms>();

		[global::System.ComponentModel.Design.HelpKeyword("My.Application")]
		internal static MyApplication Application
		{
			[global::System.Diagnostics.DebuggerHidden()]
			get
			{
				return m_AppObjectProvider.GetInstance;
			}
		}

		[global::System.ComponentModel.Design.HelpKeyword("My.Forms")]
		internal static MyForms Forms
		{
			[global::System.Diagnostics.DebuggerHidden()]
			get
			{
				return m_MyFormsObjectProvider.GetInstance;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::Microsoft.VisualBasic.MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
		internal sealed class MyForms
		{
			public frmMain m_frmMain;

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public frmMain frmMain
			{
				get
				{
					this.m_frmMain = Create__Instance__(this.m_frmMain);
					return this.m_frmMain;
				}
				set
				{
					if ((value != this.m_frmMain)) {
						if ((value != null)) {
							throw new System.ArgumentException("Property can only be set to Nothing");
						}
						this.Dispose__Instance__(ref this.m_frmMain);
					}
				}
			}

			[global::System.ThreadStaticAttribute()]
			private static global::System.Collections.Hashtable m_FormBeingCreated;

			[global::System.Diagnostics.DebuggerHidden()]
			private static T Create__Instance__<T>(T Instance) where T : System.Windows.Forms.Form, new()
			{
				if (((Instance == null) || Instance.IsDisposed)) {
					if ((m_FormBeingCreated != null)) {
						if (m_FormBeingCreated.ContainsKey(typeof(T))) {
							throw new System.InvalidOperationException(Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_RecursiveFormCreate"));
						}
					} else {
						m_FormBeingCreated = new System.Collections.Hashtable();
					}
					m_FormBeingCreated.Add(typeof(T), null);
					try {
						return new T();
					}
					catch (System.Reflection.TargetInvocationException ex) when (ex.InnerException != null)
					{
						throw new System.InvalidOperationException(Microsoft.VisualBasic.CompilerServices.Utils.GetResourceString("WinForms_SeeInnerException", ex.InnerException.Message), ex.InnerException);
					}
					finally {
						m_FormBeingCreated.Remove(typeof(T));
					}
				}
				return Instance;
			}

			[global::System.Diagnostics.DebuggerHidden()]
			private void Dispose__Instance__<T>(ref T instance) where T : System.Windows.Forms.Form
			{
				instance.Dispose();
				instance = null;
			}

			[global::System.Diagnostics.DebuggerHidden()]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public MyForms()
			{
			}
		}

		[global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		internal sealed class ThreadSafeObjectProvider<T> where T : new()
		{
			[global::System.ThreadStaticAttribute()]
			private static T m_ThreadStaticValue;

			internal T GetInstance
			{
				[global::System.Diagnostics.DebuggerHidden()]
				get
				{
					if ((m_ThreadStaticValue == null)) {
						m_ThreadStaticValue = new T();
					}
					return m_ThreadStaticValue;
				}
			}
		}
	}
}
