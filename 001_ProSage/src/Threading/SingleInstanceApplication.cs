using System;
using System.IO;

namespace Pro.Threading
{
    /// <summary>
    /// Garde d'instance unique : tant que l'objet n'est pas libéré, une autre copie de
    /// l'application créée avec le même identifiant trouve IsRunning à vrai. La garde est un
    /// verrou posé sur un fichier du dossier temporaire (un mutex nommé ne traverse pas les
    /// processus sous Mono) ; le système le lève aussi si le processus s'arrête.
    /// </summary>
    public sealed class SingleInstanceApplication : IDisposable
    {
        #region Fields

        private FileStream _lockFile;
        private bool _isRunning;

        #endregion

        #region Constructor

        /// <summary>
        /// Pose le verrou du fichier nommé d'après l'identifiant de l'application.
        /// </summary>
        /// <param name="applicationId">Identifiant de l'application (son Guid par exemple).</param>
        public SingleInstanceApplication(string applicationId)
        {
            string lockPath = Path.Combine(Path.GetTempPath(), applicationId + ".lock");
            try
            {
                _lockFile = new FileStream(lockPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                _lockFile.Lock(0, 1);
            }
            catch (IOException)
            {
                // Le verrou est tenu par une autre instance.
                if (_lockFile != null)
                {
                    _lockFile.Close();
                    _lockFile = null;
                }
                _isRunning = true;
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Vrai si une autre instance tenait déjà le verrou à la création de cet objet.
        /// </summary>
        public bool IsRunning
        {
            get { return _isRunning; }
        }

        #endregion

        #region IDisposable

        /// <summary>
        /// Lève le verrou s'il a été obtenu et ferme le fichier.
        /// </summary>
        public void Dispose()
        {
            if (_lockFile != null)
            {
                _lockFile.Unlock(0, 1);
                _lockFile.Close();
                _lockFile = null;
            }
        }

        #endregion
    }
}
