/*
 * Command-line tool that adds, re-adds, de-duplicates or deletes Toolbox tabs and items in a
 * Visual Studio instance through the EnvDTE automation model. Main reads the IDE version number
 * and a switch from the arguments and sends them to one worker method. Each worker attaches to a
 * running IDE with the matching ProgID, or starts one. The install paths add a throwaway Windows
 * Application project to the solution before editing the Toolbox and remove it afterwards. For the
 * whole run, the class is registered as the thread's COM message filter, so calls the busy IDE
 * rejects are retried rather than failing at once.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace InstallToolboxComponents
{
    /// <summary>
    /// Acts as both the program and the COM message filter; Register passes this instance to
    /// CoRegisterMessageFilter, and the filter methods at the end answer the COM runtime's
    /// callbacks.
    /// </summary>
    class Program : IOleMessageFilter
    {
        /// <summary>
        /// Native entry point that installs a message filter for the calling single-threaded
        /// apartment and hands back the previous one; passing null removes the current filter.
        /// </summary>
        [DllImport("ole32.dll")]
        private static extern int CoRegisterMessageFilter(IOleMessageFilter newFilter, out IOleMessageFilter oldFilter);

        /// <summary>
        /// Used as the key into Dte.Windows; the window it returns has its Object cast to
        /// EnvDTE.ToolBox by every worker method.
        /// </summary>
        private const string ToolBoxWindowGuid = "{B1E99781-AB81-11D0-B683-00AA00A3EE26}";

        /// <summary>
        /// The message filter only applies to a single-threaded apartment, so the main thread must
        /// be STA for Register to take effect.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The filter is registered before any DTE call, and Revoke runs only after every
            // worker has returned.
            Program Prog = new Program();
            Prog.Register();
            // Only the -E and -R branches set ok to false, so every other switch, including the
            // usage messages, ends with exit code 0.
            bool ok = true;


            // args[0] is the IDE version that is built into the ProgID, so "9" gives
            // "VisualStudio.DTE.9.0", and args[1] is the switch; with fewer than two arguments
            // only the usage line is printed.
            if (args.GetLength(0) < 2)
            {
                System.Console.WriteLine("Use : VersionNo -I <Tab Name> <Full Assembly File Path [OR] Assembly-qualified reference>");
            }
            else if (args[1].Equals("-I", StringComparison.CurrentCultureIgnoreCase))
            {
                // -I and -IC both pass the whole array on; InstallControl reads tab/component
                // pairs from index 2 onward.
                Prog.InstallControl(args[0], args);
            }

            else if (args[1].Equals("-IC", StringComparison.CurrentCultureIgnoreCase))
            {
                Prog.InstallControl(args[0], args);
            }
            else if (args[1].Equals("-C", StringComparison.CurrentCultureIgnoreCase))
            {
                // -C treats every argument from index 2 onward as the name of a tab to
                // de-duplicate.
                Prog.CleanUpTabs(args[0], args);
            }

            else if (args[1].Equals("-U", StringComparison.CurrentCultureIgnoreCase))
            {
                // -U needs exactly one tab name after the switch, so the array must have three
                // entries.
                if (args.GetLength(0) != 3)
                {
                    System.Console.WriteLine("Use : VersionNo -U <Tab Name>");
                }
                else
                {
                    Prog.UninstallControl(args[0], args[2]);
                }
            }
            else if (args[1].Equals("-E", StringComparison.CurrentCultureIgnoreCase))
            {
                // -E makes up to two attempts and stops at the first one that reports success; ok
                // stays false, giving exit code 2, only if both attempts fail.
                ok = false;
                for (int z = 0; z < 2; z++)
                {
                    if (Prog.InstallSingleControl(args[0], args, false))
                    {
                        ok = true;
                        break;
                    }
                }
            }

            else if (args[1].Equals("-R", StringComparison.CurrentCultureIgnoreCase))
            {
                // -R uses the same two-attempt loop, but only adds components that the tab does
                // not already hold.
                ok = false;
                for (int z = 0; z < 2; z++)
                {
                    if (Prog.InstallSingleControl(args[0], args, true))
                    {
                        ok = true;
                        break;
                    }
                }
            }
            else
            {
                System.Console.WriteLine("Use : VersionNo -I <Tab Name> <Full Assembly File Path [OR] Assembly-qualified reference>");
            }


            Prog.Revoke();
            // Forces collection and finalization of any leftover COM wrappers after the filter is
            // revoked and before the process exits.
            GC.Collect();
            GC.WaitForPendingFinalizers();

            if (ok)
                Environment.Exit(0);
            else
                Environment.Exit(2);

        }




        /// <summary>
        /// Returns true only when every requested component ends up in its tab. Arguments from
        /// index 2 onward come in groups of four: tab name, namespace, assembly file path, and a
        /// comma-separated list of component type names. For example {"9","-E","My
        /// Tab","My.Ns","C:\\x.dll","A,B"} adds My.Ns.A and My.Ns.B to the tab "My Tab".
        /// </summary>
        private bool InstallSingleControl(string IDENumber, string[] args, bool OnlyIfMissing)
        {
            try
            {
                EnvDTE.DTE Dte = null;

                object obj;
                // Tries first to attach to an IDE of this version that is already running; any
                // failure is swallowed so that the code below can start a new instance instead.
                try
                {
                    obj = Marshal.GetActiveObject("VisualStudio.DTE." + IDENumber + ".0");
                    if (obj != null)
                    {
                        Dte = (EnvDTE.DTE)obj;
                    }
                }
                catch
                {
                }

                if (Dte == null)
                {
                    // A null type means no IDE with this ProgID is registered, which is reported
                    // as failure.
                    Type type = Type.GetTypeFromProgID("VisualStudio.DTE." + IDENumber + ".0");
                    if (type == null)
                    {
                        return false;
                    }
                    Dte = (EnvDTE.DTE)Activator.CreateInstance(type, true);
                }





                if (Dte == null)
                    return false;

                bool ok = true;
                EnvDTE80.Solution2 mySol = null;
                bool solWasOpen = false;
                string pathName = null;

                Dte.ExecuteCommand("View.PropertiesWindow", "");

                try
                {
                    // GetTempFileName creates a uniquely named file; only its bare name is kept,
                    // and the file is deleted, so a file named tmpA1B2.tmp yields the directory
                    // path <temp>\tmpA1B2 for the project.
                    string tempFile = Path.GetTempFileName();
                    string randomFileName = Path.GetFileNameWithoutExtension(tempFile);
                    File.Delete(tempFile);
                    pathName = String.Format("{0}{1}", Path.GetTempPath(), randomFileName);


                    mySol = Dte.Solution as EnvDTE80.Solution2;
                    // Records whether a solution was already open, so that RemoveTempProject knows
                    // whether to close the whole solution or remove only the project.
                    solWasOpen = mySol != null && mySol.IsOpen;


                    System.Console.WriteLine("Try C#");
                    // Tries the Windows Application template in C#, then VB, then J#, then
                    // Oxygene, and the first one that is added wins. If all four fail, the error
                    // is swallowed and the Toolbox work goes ahead without the project.
                    try
                    {
                        string mPath = mySol.GetProjectTemplate("WindowsApplication.zip", "CSharp");
                        mySol.AddFromTemplate(mPath, pathName, "__TMP_dummyproj_TMP_T_M_P__", false);
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            System.Console.WriteLine("Try VB");
                            string mPath = mySol.GetProjectTemplate("WindowsApplication.zip", "VisualBasic");
                            mySol.AddFromTemplate(mPath, pathName, "__TMP_dummyproj_TMP_T_M_P__", false);
                        }
                        catch (Exception ex2)
                        {
                            try
                            {
                                System.Console.WriteLine("Try J#");
                                string mPath = mySol.GetProjectTemplate("WindowsApplication.zip", "JSharp");
                                mySol.AddFromTemplate(mPath, pathName, "__TMP_dummyproj_TMP_T_M_P__", false);
                            }
                            catch (Exception ex3)
                            {
                                try
                                {
                                    System.Console.WriteLine("Try Delphi Prism");
                                    string mPath = mySol.GetProjectTemplate("WindowsApplication.zip", "Oxygene");
                                    mySol.AddFromTemplate(mPath, pathName, "__TMP_dummyproj_TMP_T_M_P__", false);
                                }
                                catch (Exception ex4)
                                {
                                }
                            }
                        }
                    }

                    EnvDTE.Window window = Dte.Windows.Item(ToolBoxWindowGuid);
                    EnvDTE.ToolBox ToolBox = (EnvDTE.ToolBox)window.Object;


                    // A trailing group with fewer than four arguments throws on indexing; the
                    // inner catch then removes the temporary project and the method returns false.
                    for (int n = 2; n < args.GetLength(0); n += 4)
                    {

                        EnvDTE.ToolBoxTab ToolBoxTab = null;

                        // Despite its name, this holds the assembly path from the third slot of
                        // the group; the assembly is loaded only to read its full name.
                        string strTabName = args[n + 2];

                        System.Reflection.Assembly tmpAssembly = System.Reflection.Assembly.LoadFile(strTabName);


                        string strShortName = args[n];
                        string Sns = args[n + 1];
                        // Each item's data string is built as namespace.component followed by ", "
                        // and the assembly full name, which forms an assembly-qualified type name.
                        string fulln = ", " + tmpAssembly.FullName;
                        string[] strComponentNames = args[n + 3].Split(',');




                        // Tabs are matched by name, ignoring case; a tab is created only when no
                        // existing one matches.
                        foreach (EnvDTE.ToolBoxTab MyToolBoxTab in ToolBox.ToolBoxTabs)
                        {
                            if (MyToolBoxTab.Name.Equals(strShortName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                ToolBoxTab = MyToolBoxTab;
                                break;
                            }
                        }


                        if (ToolBoxTab == null)
                        {
                            ToolBoxTab = ToolBox.ToolBoxTabs.Add(strShortName);
                        }

                        Dte.ExecuteCommand("View.PropertiesWindow", "");

                        ToolBoxTab.Activate();
                        ToolBoxTab.ToolBoxItems.Item(1).Select();


                        // -R path: a component is added only when no item in the tab has the same
                        // name, ignoring case, so running it again adds no duplicates.
                        if (OnlyIfMissing)
                        {
                            foreach (string compName in strComponentNames)
                            {
                                bool found = false;
                                foreach (EnvDTE.ToolBoxItem tItm in ToolBoxTab.ToolBoxItems)
                                {
                                    if (tItm.Name.Equals(compName, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        found = true;
                                        break;
                                    }

                                }

                                if (!found)
                                {
                                    ToolBoxTab.ToolBoxItems.Add(compName, Sns + "." + compName + fulln, EnvDTE.vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent);
                                }
                            }
                        }
                        else
                        {
                            // Counts components in this group whose Add never increased the item
                            // count; it resets for each group.
                            int stall = 0;
                            ToolBoxTab.Activate();
                            ToolBoxTab.ToolBoxItems.Item(1).Select();
                            foreach (string compName in strComponentNames)
                            {
                                // Walks the items backwards from Count down to 1, so deleting one
                                // does not shift the indexes still to be visited; with three
                                // items, cnt takes the values 3, 2 and 1.
                                int cnt = ToolBoxTab.ToolBoxItems.Count + 1;
                                while (cnt-- != 1)
                                {
                                    if (ToolBoxTab.ToolBoxItems.Item(cnt).Name.Equals(compName, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        ToolBoxTab.ToolBoxItems.Item(cnt).Delete();
                                    }
                                }

                                // Add can return without adding anything, so success is judged by
                                // whether Count grew, and the Add is tried up to three times.
                                int prevCnt = ToolBoxTab.ToolBoxItems.Count;


                                ToolBoxTab.ToolBoxItems.Add(compName, Sns + "." + compName + fulln, EnvDTE.vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent);
                                if (prevCnt == ToolBoxTab.ToolBoxItems.Count)
                                {
                                    ToolBoxTab.ToolBoxItems.Add(compName, Sns + "." + compName + fulln, EnvDTE.vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent);
                                }

                                if (prevCnt == ToolBoxTab.ToolBoxItems.Count)
                                {
                                    ToolBoxTab.ToolBoxItems.Add(compName, Sns + "." + compName + fulln, EnvDTE.vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent);
                                }

                                if (prevCnt == ToolBoxTab.ToolBoxItems.Count)
                                {
                                    stall++;
                                    // More than 12 failed components in one group marks the whole
                                    // run as failed and stops adding to this tab.
                                    if (stall > 12)
                                    {
                                        ok = false;
                                        break;
                                    }
                                }
                            }
                        }

                        // Checks that every requested name now appears in the tab; once ok is
                        // false, later groups still get their items added but are no longer
                        // checked.
                        if (ok)
                        {

                            foreach (string compName in strComponentNames)
                            {
                                bool found = false;
                                foreach (EnvDTE.ToolBoxItem tItm in ToolBoxTab.ToolBoxItems)
                                {
                                    if (tItm.Name.Equals(compName, StringComparison.CurrentCultureIgnoreCase))
                                    {
                                        found = true;
                                        break;
                                    }

                                }

                                if (!found)
                                {
                                    ok = false;
                                    break;
                                }
                            }
                        }
                    }

                    // Removes the temporary project. The solution is closed without saving only
                    // when no solution was open before.
                    RemoveTempProject(mySol, solWasOpen, pathName);

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(Dte);
                    return ok;

                }
                catch (System.Exception ex)
                {

                    // Cleans up the same way as the success path before the method returns false.
                    RemoveTempProject(mySol, solWasOpen, pathName);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(Dte);
                    System.Console.WriteLine(ex.Message.ToString());
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message.ToString());
            }

            return false;
        }

        /// <summary>
        /// Undoes the temporary project step. With a null solution, only the directory is deleted.
        /// Errors from deleting the directory are ignored, so cleanup never throws from that step.
        /// </summary>
        private static void RemoveTempProject(EnvDTE80.Solution2 mySol, bool solWasOpen, string pathName)
        {
            if (mySol != null)
            {
                if (!solWasOpen)
                {
                    mySol.Close(false);
                }
                else
                {
                    // Removes the first project whose name equals the fixed temporary project name
                    // and leaves the rest of the user's solution open.
                    foreach (EnvDTE.Project prj in mySol.Projects)
                    {
                        if (prj.Name == "__TMP_dummyproj_TMP_T_M_P__")
                        {
                            mySol.Remove(prj);
                            break;
                        }
                    }
                }
            }
            try
            {
                if (pathName != null && Directory.Exists(pathName))
                    Directory.Delete(pathName, true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same attach and temporary-project steps as InstallSingleControl. Here the arguments from
        /// index 2 onward are pairs of tab name and component, and the component string is used as
        /// both the item name and its data. Nothing is checked after the Add, and the message is
        /// printed whatever the Add did.
        /// </summary>
        private void InstallControl(string IDENumber, string[] args)
        {
            try
            {
                EnvDTE.DTE Dte=null;

                object obj;
                try
                {
                    obj = Marshal.GetActiveObject("VisualStudio.DTE." + IDENumber + ".0");
                    if (obj != null)
                    {
                        Dte = (EnvDTE.DTE)obj;
                    }
                }
                catch
                {
                }

                if (Dte == null)
                {
                    Type type = Type.GetTypeFromProgID("VisualStudio.DTE." + IDENumber + ".0");
                    if (type == null)
                    {
                        return;
                    }
                    Dte = (EnvDTE.DTE)Activator.CreateInstance(type, true);
                }





                if (Dte==null)
                    return;
                
                Dte.ExecuteCommand("View.PropertiesWindow", "");

                EnvDTE80.Solution2 mySol = null;
                bool solWasOpen = false;
                string pathName = null;

                try
                {
                    string tempFile = Path.GetTempFileName();
                    string randomFileName = Path.GetFileNameWithoutExtension(tempFile);
                    File.Delete(tempFile);
                    pathName = String.Format("{0}{1}", Path.GetTempPath(), randomFileName);

                     
                    mySol = Dte.Solution as EnvDTE80.Solution2;
                    solWasOpen = mySol != null && mySol.IsOpen;


                    System.Console.WriteLine("Try C#");
                    try
                    {
                        string mPath = mySol.GetProjectTemplate("WindowsApplication.zip", "CSharp");
                        mySol.AddFromTemplate(mPath, pathName, "__TMP_dummyproj_TMP_T_M_P__", false);
                    }
                    catch(Exception ex)
                    {
                        try
                        {
                            System.Console.WriteLine("Try VB");
                            string mPath = mySol.GetProjectTemplate("WindowsApplication.zip", "VisualBasic");
                            mySol.AddFromTemplate(mPath, pathName, "__TMP_dummyproj_TMP_T_M_P__", false);
                        }
                        catch(Exception ex2)
                        {
                            try
                            {
                                System.Console.WriteLine("Try J#");
                                string mPath = mySol.GetProjectTemplate("WindowsApplication.zip", "JSharp");
                                mySol.AddFromTemplate(mPath, pathName, "__TMP_dummyproj_TMP_T_M_P__", false);
                            }
                            catch(Exception ex3)
                            {
                                try
                                {
                                    System.Console.WriteLine("Try Delphi Prism");
                                    string mPath = mySol.GetProjectTemplate("WindowsApplication.zip", "Oxygene");
                                    mySol.AddFromTemplate(mPath, pathName, "__TMP_dummyproj_TMP_T_M_P__", false);
                                }
                                catch(Exception ex4)
                                {
                                }
                            }
                        }
                    }
                    
                    EnvDTE.Window window = Dte.Windows.Item(ToolBoxWindowGuid);
                    EnvDTE.ToolBox ToolBox = (EnvDTE.ToolBox)window.Object;

                    // A trailing tab name without a component throws on indexing; the catch then
                    // runs cleanup and prints the message.
                    for (int n = 2; n < args.GetLength(0); n+=2)
                    {

                        EnvDTE.ToolBoxTab ToolBoxTab = null;

                        string strTabName = args[n];
                        string strComponentName = args[n + 1];
                        

                        foreach (EnvDTE.ToolBoxTab MyToolBoxTab in ToolBox.ToolBoxTabs)
                        {
                            if (MyToolBoxTab.Name.Equals(strTabName, StringComparison.CurrentCultureIgnoreCase))
                            {
                                ToolBoxTab = MyToolBoxTab;
                                break;
                            }
                        }


                        if (ToolBoxTab == null)
                        {
                            ToolBoxTab = ToolBox.ToolBoxTabs.Add(strTabName);
                        }

                        Dte.ExecuteCommand("View.PropertiesWindow", "");

                        ToolBoxTab.Activate();
                        ToolBoxTab.ToolBoxItems.Item(1).Select();


                        ToolBoxTab.ToolBoxItems.Add(strComponentName, strComponentName, EnvDTE.vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent);
                    }

                    RemoveTempProject(mySol, solWasOpen, pathName);

                    System.Console.WriteLine("Component(s) Installed.");

                    System.Runtime.InteropServices.Marshal.ReleaseComObject(Dte);
                   
                }
                catch (System.Exception ex)
                {

                    RemoveTempProject(mySol, solWasOpen, pathName);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(Dte);
                    System.Console.WriteLine(ex.Message.ToString());
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message.ToString());
            }
        }


        /// <summary>
        /// For each tab name from index 2 onward, deletes later items whose name repeats an earlier
        /// item's non-empty name. Each tab has its own try block, so a missing tab prints an error
        /// and the next one is still handled.
        /// </summary>
        private void CleanUpTabs(string IDENumber, string[] args)
        {
            try
            {

                EnvDTE.DTE Dte = null;

                object obj;
                try {
                    obj = Marshal.GetActiveObject("VisualStudio.DTE." + IDENumber + ".0");
                    if (obj != null) {
                        Dte = (EnvDTE.DTE)obj;
                    }
    	          }
       	          catch {
                }
            
                if (Dte == null) {
                    Type type = Type.GetTypeFromProgID("VisualStudio.DTE." + IDENumber + ".0");
                    if (type == null) {
                        return;
                    }
                    Dte = (EnvDTE.DTE)Activator.CreateInstance(type, true);
                }
            
                if (Dte==null)
                    return;


                for (int n = 2; n < args.GetLength(0); n++)
                {
                    try
                    {
                        string strTabName = args[n];

                        System.Console.WriteLine("Cleaning : "+strTabName);
                        EnvDTE.Window window = Dte.Windows.Item(ToolBoxWindowGuid);
                        EnvDTE.ToolBox ToolBox = (EnvDTE.ToolBox)window.Object;


                        // The tab is looked up directly by name through Item; a name that does not
                        // exist throws into the per-tab catch.
                        EnvDTE.ToolBoxTab ToolBoxTab=ToolBox.ToolBoxTabs.Item(strTabName);
                        ToolBoxTab.Activate();
                        int cnt = ToolBoxTab.ToolBoxItems.Count;

                        // cnt runs from Count-1 down to 1, and for each value the inner loop scans
                        // from the current Count down to cnt+1. For example, A,B,A,B: at cnt=2 the
                        // B at index 4 is deleted, then at cnt=1 the A at index 3 is deleted,
                        // which leaves A,B.
                        while ((cnt = cnt - 1) != 0)
                        {
                            // The count is read again on every pass because deletions made in
                            // earlier passes shrink it.
                            int pcnt = ToolBoxTab.ToolBoxItems.Count + 1;
                            while ((pcnt = pcnt - 1) != cnt)
                            {

                                if (ToolBoxTab.ToolBoxItems.Item(cnt).Name == ToolBoxTab.ToolBoxItems.Item(pcnt).Name && ToolBoxTab.ToolBoxItems.Item(cnt).Name != "" && ToolBoxTab.ToolBoxItems.Item(cnt).Name != null)
                                {
                                    ToolBoxTab.ToolBoxItems.Item(pcnt).Delete();
                                }
                            }
                        }

                        System.Console.WriteLine("Tab cleaned.");
                    }
                    catch (System.Exception ex)
                    {
                        System.Console.WriteLine(ex.Message.ToString());
                    }
                }

                // This releases the IDE object once every tab has been handled.
                System.Runtime.InteropServices.Marshal.ReleaseComObject(Dte);
                
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message.ToString());
            }
        }


        /// <summary>
        /// Deletes the whole tab with the given name, including all its items, rather than single
        /// components.
        /// </summary>
        private void UninstallControl(string IDENumber, string TabName)
        {
            try
            {
                EnvDTE.DTE Dte = null;

                object obj;
                try {
                    obj = Marshal.GetActiveObject("VisualStudio.DTE." + IDENumber + ".0");
                    if (obj != null) {
                        Dte = (EnvDTE.DTE)obj;
                    }
    	          }
       	          catch {
                }
            
                if (Dte == null) {
                    Type type = Type.GetTypeFromProgID("VisualStudio.DTE." + IDENumber + ".0");
                    if (type == null) {
                        return;
                    }
                    Dte = (EnvDTE.DTE)Activator.CreateInstance(type, true);
                }
            
                if (Dte==null)
                    return;


                try
                {

                    EnvDTE.Window window = Dte.Windows.Item(ToolBoxWindowGuid);
                    EnvDTE.ToolBox ToolBox = (EnvDTE.ToolBox)window.Object;


                    EnvDTE.ToolBoxTab ToolBoxTab = ToolBox.ToolBoxTabs.Item(TabName);
                    ToolBoxTab.Activate();

                    ToolBoxTab.Delete();

                    System.Console.WriteLine("Tab deleted.");

                }
                catch (System.Exception ex)
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(Dte);
                    System.Console.WriteLine(ex.Message.ToString());
                }
            }
            catch (System.Exception ex)
            {
                System.Console.WriteLine(ex.Message.ToString());
            }
        }





        /// <summary>
        /// Makes this object the COM message filter for the current thread and discards the
        /// previous filter.
        /// </summary>
        void Register()
        {
            IOleMessageFilter newFilter = this;
            IOleMessageFilter oldFilter = null;
            CoRegisterMessageFilter(newFilter, out oldFilter);
        }

        /// <summary>
        /// Passing null removes the filter, so later COM calls on this thread no longer get the
        /// retry behaviour.
        /// </summary>
        void Revoke()
        {
            IOleMessageFilter oldFilter = null;
            CoRegisterMessageFilter(null, out oldFilter);
        }


        #region IOleMessageFilter Members

        /// <summary>
        /// Returns 0 for every incoming call, whatever its type or caller.
        /// </summary>
        public int HandleInComingCall(int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo)
        {
             
            return 0;
        }

        /// <summary>
        /// When the reject type is 2, it returns 200, which COM reads as a delay in milliseconds
        /// before the call is retried. Any other reject type gets -1, which cancels the call.
        /// </summary>
        public int RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount, int dwRejectType)
        {
             
            if (dwRejectType == 2)
            {
                
                return 200;
            }

            return -1;

        }

        /// <summary>
        /// Returns the same value for every pending message, whatever its type or how long the call
        /// has waited.
        /// </summary>
        public int MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType)
        {
            
            return 2; 
        }

        #endregion
    }




    #region IOleMessageFilter
    /// <summary>
    /// ComImport with this interface ID and IUnknown-only layout lets the runtime pass a Program
    /// instance as the native message filter that CoRegisterMessageFilter expects.
    /// </summary>
    [ComImport(), Guid("00000016-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IOleMessageFilter
    {

        /// <summary>
        /// PreserveSig makes each method's int return value reach COM directly as the answer,
        /// instead of being turned into an HRESULT or an exception.
        /// </summary>
        [PreserveSig]
        int HandleInComingCall(
            int dwCallType,
            IntPtr hTaskCaller,
            int dwTickCount,
            IntPtr lpInterfaceInfo);

        [PreserveSig]
        int RetryRejectedCall(
            IntPtr hTaskCallee,
            int dwTickCount,
            int dwRejectType);

        [PreserveSig]
        int MessagePending(
            IntPtr hTaskCallee,
            int dwTickCount,
            int dwPendingType);



    }

    #endregion
}
