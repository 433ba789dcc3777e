namespace OBBEVIK.My
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("MyTemplate", "8.0.0.0")]
	[global::Microsoft.VisualBasic.HideModuleName()]
	[global::Microsoft.VisualBasic.CompilerServices.StandardModule()]
	internal sealed class MyProject
	{
		private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();
		private static readonly ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<MyApplication>();
		private static readonly ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User> m_UserObjectProvider = new ThreadSafeObjectProvider<global::Microsoft.VisualBasic.ApplicationServices.User>();
		private static ThreadSafeObjectProvider<MyForms> m_MyFormsObjectProvider = new ThreadSafeObjectProvider<MyForms>();
		private static readonly ThreadSafeObjectProvider<MyWebServices> m_MyWebServicesObjectProvider = new ThreadSafeObjectProvider<MyWebServices>();

		[global::System.ComponentModel.Design.HelpKeyword("My.Computer")]
		internal static MyComputer Computer
		{
			[global::System.Diagnostics.DebuggerHidden()]
			get
			{
				return m_ComputerObjectProvider.GetInstance;
			}
		}

		[global::System.ComponentModel.Design.HelpKeyword("My.Application")]
		internal static MyApplication Application
		{
			[global::System.Diagnostics.DebuggerHidden()]
			get
			{
				return m_AppObjectProvider.GetInstance;
			}
		}

		[global::System.ComponentModel.Design.HelpKeyword("My.User")]
		internal static global::Microsoft.VisualBasic.ApplicationServices.User User
		{
			[global::System.Diagnostics.DebuggerHidden()]
			get
			{
				return m_UserObjectProvider.GetInstance;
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

		[global::System.ComponentModel.Design.HelpKeyword("My.WebServices")]
		internal static MyWebServices WebServices
		{
			[global::System.Diagnostics.DebuggerHidden()]
			get
			{
				return m_MyWebServicesObjectProvider.GetInstance;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::Microsoft.VisualBasic.MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        internal sealed class MyForms
		{
			public Form_Analysis m_Form_Analysis;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
            public Form_Analysis Form_Analysis
			{
				get
				{
                    this.m_Form_Analysis = Create__Instance__(this.m_Form_Analysis);
					return this.m_Form_Analysis;
				}
				set
				{
					if ((value != this.m_Form_Analysis)) {
						if ((value != null)) {
							throw new System.ArgumentException("Property can only be set to Nothing");
						}
                        this.Dispose__Instance__(ref this.m_Form_Analysis);
					}
				}
			}
			
			public Form_Config m_Form_Config;

			[global::System.Diagnostics.DebuggerNonUserCode()]
            public Form_Config Form_Config
			{
				get
				{
                    this.m_Form_Config = Create__Instance__(this.m_Form_Config);
					return this.m_Form_Config;
				}
				set
				{
					if ((value != this.m_Form_Config)) {
						if ((value != null)) {
							throw new System.ArgumentException("Property can only be set to Nothing");
						}
                        this.Dispose__Instance__(ref this.m_Form_Config);
					}
				}
			}
			
			public Form_Help m_Form_Help;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
            public Form_Help Form_Help
			{
				get
				{
                    this.m_Form_Help = Create__Instance__(this.m_Form_Help);
					return this.m_Form_Help;
				}
				set
				{
					if ((value != this.m_Form_Help)) {
						if ((value != null)) {
							throw new System.ArgumentException("Property can only be set to Nothing");
						}
                        this.Dispose__Instance__(ref this.m_Form_Help);
					}
				}
			}
			
			public Form_Main m_Form_Main;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
            public Form_Main Form_Main
			{
				get
				{
                    this.m_Form_Main = Create__Instance__(this.m_Form_Main);
					return this.m_Form_Main;
				}
				set
				{
					if ((value != this.m_Form_Main)) {
						if ((value != null)) {
							throw new System.ArgumentException("Property can only be set to Nothing");
						}
                        this.Dispose__Instance__(ref this.m_Form_Main);
					}
				}
			}
			
			public Form_MDIMain m_Form_MDIMain;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
            public Form_MDIMain Form_MDIMain
			{
				get
				{
                    this.m_Form_MDIMain = Create__Instance__(this.m_Form_MDIMain);
					return this.m_Form_MDIMain;
				}
				set
				{
					if ((value != this.m_Form_MDIMain)) {
						if ((value != null)) {
							throw new System.ArgumentException("Property can only be set to Nothing");
						}
                        this.Dispose__Instance__(ref this.m_Form_MDIMain);
					}
				}
			}
			
			public Form_OutNumber m_Form_OutNumber;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
            public Form_OutNumber Form_OutNumber
			{
				get
				{
                    this.m_Form_OutNumber = Create__Instance__(this.m_Form_OutNumber);
					return this.m_Form_OutNumber;
				}
				set
				{
					if ((value != this.m_Form_OutNumber)) {
						if ((value != null)) {
							throw new System.ArgumentException("Property can only be set to Nothing");
						}
                        this.Dispose__Instance__(ref this.m_Form_OutNumber);
					}
				}
			}
			
			public Form_Patient m_Form_Patient;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
            public Form_Patient Form_Patient
			{
				get
				{
                    this.m_Form_Patient = Create__Instance__(this.m_Form_Patient);
					return this.m_Form_Patient;
				}
				set
				{
					if ((value != this.m_Form_Patient)) {
						if ((value != null)) {
							throw new System.ArgumentException("Property can only be set to Nothing");
						}
                        this.Dispose__Instance__(ref this.m_Form_Patient);
					}
				}
			}
			
			public Form_Report m_Form_Report;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
            public Form_Report Form_Report
			{
				get
				{
                    this.m_Form_Report = Create__Instance__(this.m_Form_Report);
					return this.m_Form_Report;
				}
				set
				{
					if ((value != this.m_Form_Report)) {
						if ((value != null)) {
							throw new System.ArgumentException("Property can only be set to Nothing");
						}
                        this.Dispose__Instance__(ref this.m_Form_Report);
					}
				}
			}
			
			public Form_SplashScreen m_Form_SplashScreen;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
            public Form_SplashScreen Form_SplashScreen
			{
				get
				{
                    this.m_Form_SplashScreen = Create__Instance__(this.m_Form_SplashScreen);
					return this.m_Form_SplashScreen;
				}
				set
				{
					if ((value != this.m_Form_SplashScreen)) {
						if ((value != null)) {
							throw new System.ArgumentException("Property can only be set to Nothing");
						}
                        this.Dispose__Instance__(ref this.m_Form_SplashScreen);
					}
				}
			}
			
			public Form_Test m_Form_Test;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
            public Form_Test Form_Test
			{
				get
				{
                    this.m_Form_Test = Create__Instance__(this.m_Form_Test);
					return this.m_Form_Test;
				}
				set
				{
					if ((value != this.m_Form_Test)) {
						if ((value != null)) {
							throw new System.ArgumentException("Property can only be set to Nothing");
						}
                        this.Dispose__Instance__(ref this.m_Form_Test);
					}
				}
			}
			
			public Form_Wait m_Form_Wait;
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
            public Form_Wait Form_Wait
			{
				get
				{
                    this.m_Form_Wait = Create__Instance__(this.m_Form_Wait);
					return this.m_Form_Wait;
				}
				set
				{
					if ((value != this.m_Form_Wait)) {
						if ((value != null)) {
							throw new System.ArgumentException("Property can only be set to Nothing");
						}
                        this.Dispose__Instance__(ref this.m_Form_Wait);
					}
				}
			}

			[global::System.ThreadStaticAttribute()]
			private static global::System.Collections.Hashtable m_FormBeingCreated;
			
			[global::System.Diagnostics.DebuggerHidden()]
			private static T Create__Instance__<T>(T Instance) where T : System.Windows.Forms.Form, new()
			{
				bool SetProjectError(global::System.Exception exception)
				{
					Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exception);
					return true;
				}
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
					catch (System.Reflection.TargetInvocationException ex)
                    when (SetProjectError(ex) && ex.InnerException != null)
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

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public override bool Equals(object o)
			{
				return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
			}

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal new global::System.Type GetType()
            {
                return typeof(MyForms);
            }

            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public override string ToString()
			{
				return base.ToString();
			}
        }
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::Microsoft.VisualBasic.MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        internal sealed class MyWebServices
		{
			[global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public override bool Equals(object o)
			{
				return base.Equals(global::System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(o));
			}
			
			[global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public override int GetHashCode()
			{
				return base.GetHashCode();
            }

            [global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
            internal new global::System.Type GetType()
			{
				return typeof(MyWebServices);
			}

			[global::System.Diagnostics.DebuggerHidden()]
            [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public override string ToString()
			{
				return base.ToString();
			}
			
			[global::System.Diagnostics.DebuggerHidden()]
			private static T Create__Instance__<T>(T instance) where T : new()
			{
				if ((instance == null)) {
					return new T();
				}
				return instance;
			}
			
			[global::System.Diagnostics.DebuggerHidden()]
			private void Dispose__Instance__<T>(ref T instance)
			{
				instance = default(T);
			}
			
			[global::System.Diagnostics.DebuggerHidden()]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public MyWebServices()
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

			[global::System.Diagnostics.DebuggerHidden()]
			[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
			public ThreadSafeObjectProvider()
			{
			}
        }
    }
}
