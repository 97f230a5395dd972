// Stand-in for ZWCAD, the host CAD program: its command attribute and command line.
namespace ZwSoft.ZwCAD.Runtime {
    class CommandMethodAttribute : System.Attribute {
        /// <summary>
        /// The name is ignored here; ZWCAD registers the command under it.
        /// </summary>
        public CommandMethodAttribute ( string name ) { }
    }
}

static class ZWCAD {
    static void Main () {
        while (System.Console.ReadLine() == "CSSystem")
            ZWCSCalculator.SetActiveSystem_cmd.CSSetSystem();
    }
}
