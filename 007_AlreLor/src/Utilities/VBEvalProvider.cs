/*
 * Compiles Visual Basic source in memory and runs it, returning the value it produces. The
 * constructor prepares compiler settings through GetDefaultCompilerParameters. Those settings
 * reference a fixed set of framework libraries, the calling and entry assemblies, every loaded
 * non-dynamic assembly, and the DLLs found beside the entry assembly and under its
 * ExternalReferences folder. Eval wraps the caller's code as the body of a function inside a
 * generated class, unless full-code mode is on, and compiles it with those settings. It then
 * either records the compiler errors and returns null, or instantiates the class and invokes its
 * EvaluateIt method. CompilerParameters, Impots and CompilerErrors carry the state shared between
 * these steps.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;


namespace AlreLor.Utilities
{
    /// <summary>
    /// VBEval JIT-compiling Visual Basic expressions executor class
    /// </summary>

    public class VBEvalProvider
    {
        /// <summary>
        /// Access the VbCodeProvider parameters
        /// You may alter/access the code provider paramers
        /// </summary>
        private CompilerParameters _CompilerParameters;

        /// <summary>
        /// These settings are used by every Eval call. The constructor fills them, and a caller may
        /// add references or options before calling Eval.
        /// </summary>
        public CompilerParameters CompilerParameters
        {
            get
            {
                return _CompilerParameters;
            }
            set
            {
                _CompilerParameters = value;
            }
        }

        // default imports 
        private List<string> _Impots;

        /// <summary>
        /// Namespace names written as Imports lines at the top of the generated script; they are
        /// ignored when full code is provided.
        /// </summary>
        public List<string> Impots
        {
            get
            {
                return _Impots;
            }
            set
            {
                _Impots = value;
            }
        }

        // compiler errors
        private CompilerErrorCollection m_oCompilerErrors;

        /// <summary>
        /// Holds the errors of the most recent failed compile. In wrapped mode, their line numbers
        /// are shifted to count from the start of the caller's code.
        /// </summary>
        public CompilerErrorCollection CompilerErrors
        {
            get
            {
                return m_oCompilerErrors;
            }
            set
            {
                m_oCompilerErrors = value;
            }
        }


        /// <summary>
        /// Static methods returning default compiler parameters you
        /// may use after setting references and imports
        /// </summary>
        public static CompilerParameters GetDefaultCompilerParameters()
        {
            // cp is typed as object, so every member access below goes through Visual Basic late
            // binding at run time. Each LateCall on ReferencedAssemblies amounts to
            // cp.ReferencedAssemblies.Add(name).
            object cp = new CompilerParameters();
        
            NewLateBinding.LateCall(NewLateBinding.LateGet(cp, null, "ReferencedAssemblies", new object[] {}, null, null, null), null,
                "Add", new object[] { "system.dll" }, null, null, null, true);

            NewLateBinding.LateCall(NewLateBinding.LateGet(cp, null, "ReferencedAssemblies", new object[] {},null,null,null), null,
                "Add", new object[] { "system.xml.dll" }, null, null, null, true);

            NewLateBinding.LateCall(NewLateBinding.LateGet(cp, null, "ReferencedAssemblies", new object[] { },null,null,null), null,
                "Add", new object[] { "system.data.dll" }, null, null, null, true);

            NewLateBinding.LateCall(NewLateBinding.LateGet(cp, null, "ReferencedAssemblies", new object[] {},null,null,null), null,
                "Add", new object[] { "System.Core.dll" }, null, null, null, true);

            NewLateBinding.LateCall(NewLateBinding.LateGet(cp, null, "ReferencedAssemblies", new object[] { },null,null,null), null,
                "Add", new object[] { "System.Windows.Forms.dll" }, null, null, null, true);

            NewLateBinding.LateCall(NewLateBinding.LateGet(cp, null, "ReferencedAssemblies", new object[] { },null,null,null), null,
                "Add", new object[] { "Microsoft.VisualBasic.dll" }, null, null, null, true);

            NewLateBinding.LateCall(NewLateBinding.LateGet(cp, null, "ReferencedAssemblies", new object[] { }, null, null, null), null,
                "Add", new object[] { "System.ServiceModel.dll" }, null, null, null, true);

            // The calling and entry assemblies are added by location so scripts can use this
            // program's own types. These calls sit outside any try, so a failure here escapes to
            // the constructor.
            NewLateBinding.LateCall(NewLateBinding.LateGet(cp, null, "ReferencedAssemblies", new object[] {},null,null,null), null,
                "Add", new object[] { Assembly.GetCallingAssembly().Location }, null, null, null, true);

            NewLateBinding.LateCall(NewLateBinding.LateGet(cp, null, "ReferencedAssemblies", new object[] { }, null, null, null), null,
                "Add", new object[] { Assembly.GetEntryAssembly().Location }, null, null, null, true);

            try
            {
                foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
                {
                    try
                    {
       
                        // Dynamic assemblies are skipped. Assemblies from the global assembly
                        // cache are referenced by simple file name, so System.Drawing becomes
                        // "System.Drawing.dll" and the compiler has to locate it by name. All
                        // other assemblies use their full location, and an empty path is skipped.
                        if ((a.IsDynamic !=true))
                        {
                            string absolutePath = "";
                            if ((a.GlobalAssemblyCache))
                            {
                                absolutePath = a.GetName().Name + ".dll";
                            }
                            else
                            {
                                absolutePath = a.Location;
                            }
                            if (string.IsNullOrEmpty(absolutePath)) continue;

                            object objResult;
                            object[] args1 = new object[] { absolutePath };
                            bool[] CopyBack = new bool[] { true };
                            // Contains keeps a path that is already in the list from being added a
                            // second time. The CopyBack array mirrors Visual Basic by-reference
                            // passing: when the late-bound call marks the argument as written
                            // back, args1[0] is copied into absolutePath.
                            objResult = NewLateBinding.LateGet(NewLateBinding.LateGet(cp, null, "ReferencedAssemblies", new object[] { }, null, null, null), null, "Contains", args1, null, null, CopyBack);
                            if (CopyBack[0]) absolutePath = (string)(Conversions.ChangeType(args1[0], typeof(string)));

                            if (!Conversions.ToBoolean(objResult))
                            {
                                object[] args1a = new object[] { absolutePath };
                                CopyBack = new bool[] { true };
                                NewLateBinding.LateCall(NewLateBinding.LateGet(cp, null, "ReferencedAssemblies", new object[] {},null,null,null), null, "Add", args1a, null, null, CopyBack, true);
                                if (CopyBack[0]) absolutePath = (string)(Conversions.ChangeType(args1a[0], typeof(string)));
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure on one assembly is logged and the loop continues. Under a
                        // debugger it is rethrown instead; the outer catch then logs it a second
                        // time and rethrows it out of the method.
                        AlreLor.CommonServiceProviders.Logger.Warning(string.Format("Error adding the assembly '{0}' to compile references", a.FullName), ex);
                        
                        if ((Debugger.IsAttached))
                        {
                            throw;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                AlreLor.CommonServiceProviders.Logger.Warning("Error adding reference assemblies to compiler", ex);

                if ((Debugger.IsAttached))
                {
                   throw;
                }

            }
            
            // try adding any assemblies in the folder
            // that runs us. We are trying to find other custom utilities to use
            // such as utility methods or validation methods.
            try
            {
                // Every DLL directly in the entry assembly's folder is added without the Contains
                // check used above, so a path already listed can be added again.
                string[] files = Directory.GetFiles(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location),
                                                        "*.dll",
                                                        SearchOption.TopDirectoryOnly);
                foreach (string file in files)
                {
                    try
                    {
                        string absolutePath = file;
                        object[] args = new object[] { file };
                        bool[] CopyBack = new bool[] { true };
                        NewLateBinding.LateCall(NewLateBinding.LateGet(cp, null, "ReferencedAssemblies", new object[] {}, null, null, null), null, "Add", args, null, null, CopyBack, true);
                        if (CopyBack[0]) absolutePath = (string)(Conversions.ChangeType(args[0], typeof(string)));

                    }
                    catch (Exception ex)
                    {
                       AlreLor.CommonServiceProviders.Logger.Warning(string.Format("Error adding the assembly '{0}' to compile references", file), ex);
                        
                        if ((Debugger.IsAttached))
                        {
                           throw;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                AlreLor.CommonServiceProviders.Logger.Warning("Error adding reference assemblies to compiler", ex);

                if ((Debugger.IsAttached))
                {
                    throw;
                }
            }


            // now try and add anything in the foldername "ExternalReferences" under the entry application location
            try
            {
                // ExternalReferences is searched recursively, including subfolders. If the folder
                // does not exist, GetFiles throws DirectoryNotFoundException, which the outer
                // catch logs as a warning; under a debugger it is rethrown.
                string[] files = Directory.GetFiles(Path.Combine( Path.GetDirectoryName(Assembly.GetEntryAssembly().Location),"ExternalReferences"),
                                                        "*.dll",
                                                        SearchOption.AllDirectories);
                foreach (string file in files)
                {
                    try
                    {
                        string absolutePath = file;

                        object[] args = new object[] { file };
                        bool[] CopyBack = new bool[] { true };
                        NewLateBinding.LateCall(NewLateBinding.LateGet(cp, null, "ReferencedAssemblies", new object[] {}, null, null, null), null, "Add", args, null, null, CopyBack, true);
                        if (CopyBack[0]) absolutePath = (string)(Conversions.ChangeType(args[0], typeof(string)));
                    }
                    catch (Exception ex)
                    {
                        AlreLor.CommonServiceProviders.Logger.Warning(string.Format("Error adding the assembly '{0}' to compile references", file), ex);
                        
                        if ((Debugger.IsAttached))
                        {
                            throw;
                        }
                    }
                }
            }
            catch (Exception ex)
            {

                AlreLor.CommonServiceProviders.Logger.Warning("Error adding reference assemblies to compiler", ex);

                if ((Debugger.IsAttached))
                {
                   throw;
                }


            }
            
            // /t:library builds a DLL rather than an executable, so the script needs no Main
            // method. GenerateInMemory asks for the compiled assembly to be loaded into memory
            // rather than kept as an output file.
            NewLateBinding.LateSet(cp, null, "CompilerOptions", new object[] { "/t:library" }, null, null);
            NewLateBinding.LateSet(cp, null, "GenerateInMemory", new object[] { true }, null, null);
            
            // return the compiler parameter
            return (CompilerParameters)cp;
        }

        /// <summary>
        /// Fills the defaults in order: the Impots list, an empty error collection, then the
        /// compiler parameters. The reference scan in that last step may log warnings, or throw
        /// when a debugger is attached.
        /// </summary>
        public VBEvalProvider()
        {
            CompilerParameters = null;
            Impots = new List<string>(new string[] { "System", "System.Xml", "System.Data", "System.Linq", "Microsoft.VisualBasic", "Microsoft.VisualBasic.Interaction", "AlreLor" });
            m_oCompilerErrors = new CompilerErrorCollection();

            m_oCompilerErrors = new CompilerErrorCollection();
            CompilerParameters = GetDefaultCompilerParameters();

        }


        // Use this flag to determine if you will be providing a full script
        bool m_ProvideFullCode = false;


        /// <summary>
        /// Chains to the parameterless constructor, so all defaults are set before the full-code
        /// flag is stored. When the flag is true, vbCode must itself declare a public class
        /// AlreLor.ScriptingServices.EvalRunTime with a public parameterless EvaluateIt method,
        /// because Eval looks up exactly those names.
        /// </summary>
        public VBEvalProvider(bool ProvideFullCode) : this()
        {
            m_ProvideFullCode = ProvideFullCode;

        }



        // Evalute the vb.net code provide
        // vbCode is the body of the EvaluateIt function that is appended to the Vb.Net Class definitions
        public object Eval(string vbCode)
        {

            // Empties the current error collection before compiling. After an earlier failed
            // compile, this is the collection taken from those results.
            m_oCompilerErrors.Clear();

            var providerOptions = new Dictionary<string, string>();
            // The CompilerVersion option selects the .NET 4.0 compiler toolset for this provider.
            providerOptions.Add("CompilerVersion", "v4.0");
            VBCodeProvider VbProvider = new VBCodeProvider(providerOptions);

            CompilerResults results;
            object ObjReference = null;
            object objReturn = null;

            StringBuilder sb = new StringBuilder("");

            int nLinesCodeTop = 0;

            if ((m_ProvideFullCode != true))
            {

                foreach (string imp in Impots)
                {
                    sb.Append("Imports " + imp + "\r\n");
                }

                sb.Append("Namespace AlreLor.ScriptingServices\r\n");
                sb.Append("Class EvalRunTime \r\n");
                sb.Append("Public Function EvaluateIt() As Object \r\n");

                // take a count of the lines inserted previous
                nLinesCodeTop = sb.ToString().Split('\r').Length - 1;

                sb.Append(vbCode + "\r\n");
                sb.Append("End Function \r\n");
                sb.Append("End Class \r\n");
                sb.Append("End Namespace\r\n");

                // Only wrapped scripts are logged, at debug level, with their full generated
                // source.
                AlreLor.CommonServiceProviders.Logger.Debug("Running the following .Net script:\r\n"
                    + sb.ToString());
            }
            else
            {
                // In full-code mode nLinesCodeTop stays 0, so error line numbers are reported
                // unchanged.
                sb.Append(vbCode);
            }

            // compile the script
            using (VbProvider)
            {
                // The using block disposes the provider once compiling finishes; results stays
                // usable afterwards.
                results = VbProvider.CompileAssemblyFromSource(CompilerParameters, new string[] { sb.ToString() });
            }

            if (results.Errors.HasErrors)
            {
                // set errors
                CompilerErrors = results.Errors;
                foreach (CompilerError ce in CompilerErrors)
                {
                    ce.Line -= nLinesCodeTop;
                }

                // the errors are available in CompilerErrors
                return null;
            }
            else
            {

                // CreateInstance returns null when the compiled code has no class by this name,
                // and the following GetType call then throws NullReferenceException. Exceptions
                // raised by the script itself come out of Invoke wrapped in
                // TargetInvocationException.
                ObjReference = results.CompiledAssembly.CreateInstance("AlreLor.ScriptingServices.EvalRunTime");
                // now make the call to the evaluator

                objReturn = ObjReference.GetType().GetMethod("EvaluateIt").Invoke(ObjReference, null);

                // return the evaluation results as an object
                return objReturn;
            }


        }


    }
}
