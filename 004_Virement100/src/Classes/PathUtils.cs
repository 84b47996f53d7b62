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
                answer = ApplicationDeployment.IsNetworkDeployed ? ApplicationDeployment.CurrentDeployment.DataDirectory + path.Remove(0, 1) : Application.StartupPath + path.Remove(0, 1);
            }
            return answer;
        }

		public static string RemoveInvalidFileNameChars(string name)
		{
		    // Invalid characters are dropped, not replaced, so an all-invalid name gives an empty
		    // string.
		    return name.Where(c => !Path.GetInvalidFileNameChars().Contains(c)).Aggregate(string.Empty, (current, c) => current + c);
		}
    }
}
