// Stand-in for the Windows service manager behind System.ServiceProcess.ServiceController, which
// Mono does not implement. Each service is a file, named as the service, in the folder that the
// environment variable SERVICE_STATE_DIR names; the file holds the service's state. Every process
// (the program, stubs/cmd.exe, a shell) sees and changes the same services.
using System.IO;
using System.Linq;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus { Stopped = 1, StartPending = 2, StopPending = 3, Running = 4 }

    public class ServiceController
    {
        public ServiceController(string name)
        {
            ServiceName = name;
        }

        public string ServiceName { get; private set; }

        private static string Folder
        {
            get { return Environment.GetEnvironmentVariable("SERVICE_STATE_DIR") ?? "services"; }
        }

        // The service's file; an unknown service throws, as the real one does.
        private string StateFile
        {
            get
            {
                string file = Path.Combine(Folder, ServiceName);
                if (!File.Exists(file))
                    throw new InvalidOperationException("Service " + ServiceName + " was not found on computer '.'.");
                return file;
            }
        }

        // A new state is written aside and renamed over the file, so no reader sees it half written.
        public ServiceControllerStatus Status
        {
            get { return (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), File.ReadAllText(StateFile).Trim()); }
            private set
            {
                string aside = Path.Combine(Folder, ".new", ServiceName);
                Directory.CreateDirectory(Path.GetDirectoryName(aside));
                File.WriteAllText(aside, value.ToString());
                File.Replace(aside, StateFile, null);
            }
        }

        public static ServiceController[] GetServices()
        {
            if (!Directory.Exists(Folder))
                return new ServiceController[0];
            return Directory.GetFiles(Folder).Select(f => new ServiceController(Path.GetFileName(f))).ToArray();
        }

        public void Start()
        {
            if (Status != ServiceControllerStatus.Stopped)
                throw new InvalidOperationException("Cannot start service " + ServiceName + " on computer '.'.");
            Status = ServiceControllerStatus.Running;
        }

        public void Stop()
        {
            if (Status == ServiceControllerStatus.Stopped)
                throw new InvalidOperationException("Cannot stop " + ServiceName + " service on computer '.'.");
            Status = ServiceControllerStatus.Stopped;
        }
    }
}
