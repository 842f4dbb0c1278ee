// Stand-in for System.Deployment.Application (ClickOnce). Mono ships System.Deployment without these
// types, so code that touches them would fail to load. A program run here is never installed through
// ClickOnce: IsNetworkDeployed is false and CurrentDeployment throws, as for any program started
// without a ClickOnce deployment. Only the members that Updates/ApplicationUpdate.cs calls are here.
using System;
using System.ComponentModel;

namespace System.Deployment.Application
{
    public delegate void DeploymentProgressChangedEventHandler(object sender, DeploymentProgressChangedEventArgs e);

    public sealed class ApplicationDeployment
    {
        private ApplicationDeployment()
        {
        }

        /// <summary>
        /// False: the program was not started from a ClickOnce deployment.
        /// </summary>
        public static bool IsNetworkDeployed
        {
            get { return false; }
        }

        /// <summary>
        /// Throws for a program that is not network deployed, so callers check IsNetworkDeployed first.
        /// </summary>
        public static ApplicationDeployment CurrentDeployment
        {
            get { throw new InvalidDeploymentException("Aplikacja nie została zainstalowana przez ClickOnce."); }
        }

        public Version CurrentVersion { get; private set; }

        public Uri UpdateLocation { get; private set; }

        public event AsyncCompletedEventHandler UpdateCompleted;

        public event DeploymentProgressChangedEventHandler UpdateProgressChanged;

        public UpdateCheckInfo CheckForDetailedUpdate()
        {
            throw new InvalidDeploymentException("Aplikacja nie została zainstalowana przez ClickOnce.");
        }

        public void UpdateAsync()
        {
            throw new InvalidDeploymentException("Aplikacja nie została zainstalowana przez ClickOnce.");
        }
    }

    public class UpdateCheckInfo
    {
        internal UpdateCheckInfo(bool updateAvailable, Version availableVersion)
        {
            UpdateAvailable = updateAvailable;
            AvailableVersion = availableVersion;
        }

        public bool UpdateAvailable { get; private set; }

        public Version AvailableVersion { get; private set; }
    }

    public class DeploymentProgressChangedEventArgs : ProgressChangedEventArgs
    {
        internal DeploymentProgressChangedEventArgs(int progressPercentage, object userState, long bytesCompleted, long bytesTotal)
            : base(progressPercentage, userState)
        {
            BytesCompleted = bytesCompleted;
            BytesTotal = bytesTotal;
        }

        public long BytesCompleted { get; private set; }

        public long BytesTotal { get; private set; }
    }

    public class DeploymentException : SystemException
    {
        public DeploymentException(string message) : base(message)
        {
        }
    }

    public class DeploymentDownloadException : DeploymentException
    {
        public DeploymentDownloadException(string message) : base(message)
        {
        }
    }

    public class InvalidDeploymentException : DeploymentException
    {
        public InvalidDeploymentException(string message) : base(message)
        {
        }
    }
}
