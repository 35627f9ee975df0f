/*
 * Registers the program as a Windows service when installer tools run, because RunInstaller(true)
 * lets them find this class. One installer sets the process account to LocalSystem. The other sets
 * the service name, display name, description and automatic start, and both are added to
 * Installers.
 */
using System.ServiceProcess;
using System.ComponentModel;
using System.Configuration.Install;
using System.Management;

namespace WindowsService
{
    [RunInstaller(true)]
    public class WindowsServiceInstaller : Installer
    {
        public WindowsServiceInstaller()
        {

            ServiceProcessInstaller serviceProcessInstaller =new ServiceProcessInstaller();

            ServiceInstaller serviceInstaller = new ServiceInstaller();



            //# Service Account Information

            serviceProcessInstaller.Account = ServiceAccount.LocalSystem;

            // LocalSystem is a built-in account, so no username or password is supplied.
            serviceProcessInstaller.Username = null;

            serviceProcessInstaller.Password = null;



            //# Service Information

            serviceInstaller.DisplayName = "iShield Service";

            serviceInstaller.StartType = ServiceStartMode.Automatic;



            // The service control manager identifies the service by this name.
            serviceInstaller.ServiceName = "iShield Service";
                        serviceInstaller.Description = "Monitoring the operations of iShield Plus";
                       
            this.Installers.Add(serviceProcessInstaller);

            this.Installers.Add(serviceInstaller);

        }
    }
}
