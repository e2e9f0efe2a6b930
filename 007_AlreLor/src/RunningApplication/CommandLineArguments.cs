using System;
using System.Collections.Specialized;

namespace AlreLor.RunningApplication
{
    // The program's command line as named values: "-name value", "--name=value", "/name:value";
    // a name with no value reads "true".
    public class CommandLineArguments
    {
        private readonly StringDictionary m_Arguments = new StringDictionary();

        public CommandLineArguments(string[] args)
        {
            string name = null;
            foreach (var arg in args ?? new string[0])
            {
                string a = arg;
                if (a.StartsWith("--") || a.StartsWith("-") || a.StartsWith("/"))
                {
                    if (name != null)
                        m_Arguments[name] = "true";
                    a = a.TrimStart('-', '/');
                    int sep = a.IndexOfAny(new[] { '=', ':' });
                    if (sep > 0)
                    {
                        m_Arguments[a.Substring(0, sep)] = a.Substring(sep + 1).Trim('"');
                        name = null;
                    }
                    else
                        name = a;
                }
                else if (name != null)
                {
                    m_Arguments[name] = a.Trim('"');
                    name = null;
                }
            }
            if (name != null)
                m_Arguments[name] = "true";
        }

        public StringDictionary Arguments
        {
            get { return m_Arguments; }
        }

        // The value of a named argument (names ignore case), or null when it is absent.
        public string this[string name]
        {
            get { return m_Arguments[name]; }
        }
    }
}
