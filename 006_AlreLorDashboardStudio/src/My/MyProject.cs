namespace AlreLor.DashboardStudio.My
{
    /// <summary>
    /// The parts of Visual Basic's My namespace that the program calls (C# has no My).
    /// </summary>
    internal static class MyProject
    {
        private static Microsoft.VisualBasic.Devices.Computer m_Computer;

        internal static Microsoft.VisualBasic.Devices.Computer Computer
        {
            get
            {
                if (m_Computer == null)
                    m_Computer = new Microsoft.VisualBasic.Devices.Computer();
                return m_Computer;
            }
        }
    }
}
