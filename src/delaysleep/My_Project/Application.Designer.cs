namespace delaysleep.My {
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.ApplicationServices;
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    [EditorBrowsable(EditorBrowsableState.Never)]
    [GeneratedCodeAttribute("MyTemplate", "10.0.0.0")]
    internal class MyApplication : ConsoleApplicationBase {
        public MyApplication() {
        }
    }
}
