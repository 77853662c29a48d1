namespace PTO_Servicetool
{
    static class Identify
    {
        // Called once from frmMain_Load. Nothing in the program reads anything it could set up.
        public static void IdentifyInit()
        {
        }
    }
}
