// Stand-in for System.ServiceProcess.ServiceController, built into the program in place of the
// System.ServiceProcess reference off Windows: Mono has no service manager there, and its
// ServiceName setter throws. It holds only what the program uses: the service's name.
namespace System.ServiceProcess
{
    public class ServiceController
    {
        public string ServiceName { get; set; }
    }
}
