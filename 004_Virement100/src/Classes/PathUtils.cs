using System.Deployment.Application;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Virement_100.Classes
{
    public static class PathUtils
    {
        public static string GetFullPath(string path)
        {
            var answer = path;
            if (path.StartsWith("."))
            {
                // Only the leading dot is removed, so "./x" is resolved against the deployment
                // data folder or, when not network deployed, the startup folder.
                answer = GetDataDirectory() + path.Remove(0, 1);
            }
            return answer;
        }

        /// <summary>
        /// Kept apart from GetFullPath: Mono's System.Deployment has no ApplicationDeployment, so
        /// only a relative path reaches this type there.
        /// </summary>
        private static string GetDataDirectory()
        {
            return ApplicationDeployment.IsNetworkDeployed ? ApplicationDeployment.CurrentDeployment.DataDirectory : Application.StartupPath;
        }

		public static string RemoveInvalidFileNameChars(string name)
		{
		    // Invalid characters are dropped, not replaced, so an all-invalid name gives an empty
		    // string.
		    return name.Where(c => !Path.GetInvalidFileNameChars().Contains(c)).Aggregate(string.Empty, (current, c) => current + c);
		}
    }
}
