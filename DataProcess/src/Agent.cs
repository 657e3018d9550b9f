/*
 * Saves an array of AgentInfo records as one serialized byte file, reads it back, finds a record
 * by ID, and turns raw bytes into an Image. Update writes to whatever path the caller passes. Read
 * and GetItem always load config.dat beside the executable, so they only see saved data when
 * Update was given that same path.
 */
using System.Data.OleDb;
using System.Data.Common;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

using Entity;
using FuncUtility;

namespace DataProcess
{
    public class Agent
    {
        private static string AgentFilePath = Path.Combine(Application.StartupPath, "config.dat");

        public bool Update(AgentInfo[] ai, string SavePath)
        {
            // A null or empty array is refused before the disk is touched, so any existing file
            // stays as it was.
            if (ai == null || ai.Length <= 0)
                return false;
            byte[] data = Utils.Serialize(ai);
            try
            {
                // The old file is removed first because OpenOrCreate does not truncate, and a
                // shorter payload written over a longer file would leave stale bytes at the end.
                if (File.Exists(SavePath))
                    File.Delete(SavePath);
                FileStream fs = new FileStream(SavePath, FileMode.OpenOrCreate, FileAccess.Write);
                fs.Write(data, 0, data.Length);
                fs.Close();
                fs.Dispose();
            }
            catch
            {
                return false;
            }
            return true;
        }

        public AgentInfo[] Read()
        {
            if (!File.Exists(AgentFilePath))
                return null;
            try
            {
                FileStream fs = new FileStream(AgentFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
                byte[] data = new byte[fs.Length];
                fs.Position = 0;
                fs.Read(data, 0, data.Length);
                fs.Close();
                fs.Dispose();
                // A payload that is not an AgentInfo array fails this cast and lands in the catch.
                // Like a missing file or any read error, it yields null.
                return (AgentInfo[])Utils.Deserialize(data);
            }
            catch
            {
                return null;
            }
        }

        public AgentInfo GetItem(long AgentID)
        {
            AgentInfo[] ai = Read();
            if (ai == null || ai.Length <= 0)
                return null;
            AgentInfo found = null;
            // The loop does not stop at a match, so if several entries share an ID the last one is
            // returned. Null means no file, an empty array or no match.
            for (int i = 0; i < ai.Length; i++)
            {
                if (ai[i].AgentID == AgentID)
                    found = ai[i];
            }
            return found;
        }

        public Image GetImage(byte[] data)
        {
            MemoryStream ms = new MemoryStream();
            ms.Write(data, 0, data.Length);
            // Rewinding is required because Write leaves the position at the end. The stream is
            // left open because an Image built from a stream depends on that stream remaining
            // open.
            ms.Position = 0;
            return Image.FromStream(ms);
        }
    }
}
