namespace delaysleep.My {
    using System.Diagnostics;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.Devices;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    [EditorBrowsable(EditorBrowsableState.Never)]
    [GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    internal class MyComputer : Computer {
        [DebuggerHidden()]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public MyComputer() {
        }
    }
}
