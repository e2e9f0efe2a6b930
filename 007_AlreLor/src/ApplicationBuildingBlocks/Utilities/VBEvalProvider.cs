/*
 * Compiles Visual Basic source at run time through the CodeDom VBCodeProvider into an in-memory
 * library, then creates AlreLor.ScriptingServices.EvalRunTime from it and returns what its
 * parameterless EvaluateIt method returns. By default Eval wraps the caller's text in Imports
 * lines and that namespace, class and function, so the text is a function body that must Return a
 * value. In full-code mode the text is compiled as given and must declare that class itself.
 * References, imports and the mode are set by the constructors and can be changed through the
 * properties before Eval. On a compile failure Eval returns null and leaves the errors in
 * CompilerErrors.
 */
namespace AlreLor.ApplicationBuildingBlocks.Utilities
{
    using System;
    using System.Collections;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Text;
    using Microsoft.VisualBasic;

    public class VBEvalProvider
    {
        private CompilerParameters _CompilerParameters;
        private List<string> _Impots;
        /// <summary>
        /// When true, Eval compiles the caller's text unchanged instead of wrapping it.
        /// </summary>
        private bool m_ProvideFullCode;
        private CompilerErrorCollection m_oCompilerErrors;

        /// <summary>
        /// Adds references to core framework assemblies, System.ServiceModel, the assembly that
        /// called this constructor and the process entry assembly, so script code can use their
        /// types; "/t:library" lets the source compile without a Main.
        /// </summary>
        public VBEvalProvider()
        {
            this.CompilerParameters = null;
            // Each entry becomes one Imports line, in wrapping mode only.
            this.Impots = new List<string>(new string[] { "System", "System.Xml", "System.Data", "Microsoft.VisualBasic", "Microsoft.VisualBasic.Interaction", "AlreLor.ApplicationBuildingBlocks" });
            this.m_oCompilerErrors = new CompilerErrorCollection();
            this.m_ProvideFullCode = false;
            this.m_oCompilerErrors = new CompilerErrorCollection();
            this.m_oCompilerErrors = new CompilerErrorCollection();
            this.CompilerParameters = new CompilerParameters();
            this.CompilerParameters.ReferencedAssemblies.Add("system.dll");
            this.CompilerParameters.ReferencedAssemblies.Add("system.xml.dll");
            this.CompilerParameters.ReferencedAssemblies.Add("system.data.dll");
            this.CompilerParameters.ReferencedAssemblies.Add("System.ServiceModel.dll");
            this.CompilerParameters.ReferencedAssemblies.Add(Assembly.GetCallingAssembly().Location);
            this.CompilerParameters.ReferencedAssemblies.Add(Assembly.GetEntryAssembly().Location);
            this.CompilerParameters.CompilerOptions = "/t:library";
            this.CompilerParameters.GenerateInMemory = true;
        }

        /// <summary>
        /// Chains to the parameterless constructor so references and imports exist before the mode
        /// is set.
        /// </summary>
        public VBEvalProvider(bool ProvideFullCode) : this()
        {
            this.m_ProvideFullCode = ProvideFullCode;
        }

        public object Eval(string vbCode)
        {
            List<string>.Enumerator enumerator = default(List<string>.Enumerator);
            IEnumerator enumerator2 = null;
            // Clears whichever collection CompilerErrors refers to; after a failed call, that is
            // the previous compile's error collection.
            this.m_oCompilerErrors.Clear();
            VBCodeProvider provider = new VBCodeProvider();
            object compiledInstance = null;
            object result = null;
            StringBuilder builder = new StringBuilder("");
            int num = 0;
            if (!this.m_ProvideFullCode)
            {
                try
                {
                    enumerator = this.Impots.GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        string current = enumerator.Current;
                        builder.Append("Imports " + current + "\r\n");
                    }
                }
                finally
                {
                    enumerator.Dispose();
                }
                builder.Append("Namespace AlreLor.ScriptingServices\r\n");
                builder.Append("Class EvalRunTime \r\n");
                builder.Append("Public Function EvaluateIt() As Object \r\n");
                // Counts the header lines before the snippet by splitting on '\r': six default
                // imports plus three wrapper lines give ten pieces, minus one, so num is 9. In
                // full-code mode num stays 0 and error lines are left as reported.
                num = (builder.ToString().Split(new char[] { '\r' }).Length - 1) - 0;
                builder.Append(vbCode + "\r\n");
                builder.Append("End Function \r\n");
                builder.Append("End Class \r\n");
                builder.Append("End Namespace\r\n");
            }
            else
            {
                builder.Append(vbCode);
            }
            CompilerResults compilerResultsInternal = provider.CompileAssemblyFromSource(this.CompilerParameters, new string[] { builder.ToString() });
            if (compilerResultsInternal.Errors.HasErrors)
            {
                this.CompilerErrors = compilerResultsInternal.Errors;
                try
                {
                    enumerator2 = this.CompilerErrors.GetEnumerator();
                    while (enumerator2.MoveNext())
                    {
                        CompilerError error = (CompilerError) enumerator2.Current;
                        error.Line = error.Line - num;
                    }
                }
                finally
                {
                    if (enumerator2 is IDisposable)
                    {
                        (enumerator2 as IDisposable).Dispose();
                    }
                }
            }
            else
            {
                // The type name is fixed, so full-code sources must use exactly this namespace and
                // class name. Exceptions thrown inside EvaluateIt reach the caller wrapped in
                // TargetInvocationException.
                compiledInstance = RuntimeHelpers.GetObjectValue(compilerResultsInternal.CompiledAssembly.CreateInstance("AlreLor.ScriptingServices.EvalRunTime"));
                result = RuntimeHelpers.GetObjectValue(compiledInstance.GetType().GetMethod("EvaluateIt").Invoke(RuntimeHelpers.GetObjectValue(compiledInstance), null));
                return result;
            }
            return result;
        }

        public CompilerParameters CompilerParameters
        {
            get {return  this._CompilerParameters; }
            set {this._CompilerParameters = value; }
        }

        public List<string> Impots
        {
            get {return  this._Impots; }
            set {this._Impots = value; }
        }

        /// <summary>
        /// After a failed Eval this holds the compiler's own error collection with adjusted line
        /// numbers; after a successful one it is the collection emptied at the start of the call.
        /// </summary>
        public CompilerErrorCollection CompilerErrors
        {
            get {return  this.m_oCompilerErrors; }
            set {this.m_oCompilerErrors = value; }
        }
    }
}
