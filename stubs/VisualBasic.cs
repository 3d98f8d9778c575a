// Stand-in for the two Visual Basic base classes of the My classes, which .NET ships only in its
// Windows desktop framework: the My classes call nothing of them but their parameterless constructors.
namespace Microsoft.VisualBasic.ApplicationServices
{
    /// <summary>
    /// Empty here; Visual Basic's class also offers CommandLineArgs.
    /// </summary>
    public class ConsoleApplicationBase
    {
    }
}

namespace Microsoft.VisualBasic.Devices
{
    /// <summary>
    /// Empty here; Visual Basic's Computer also offers FileSystem and Clock.
    /// </summary>
    public class Computer
    {
    }
}
