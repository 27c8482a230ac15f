// Stand-in for the maker's web service client (service reference FaceFinance.Services): error reports,
// trial activation, mail reminders. Reports and tasks are kept as small XML files in the folders
// "support" and "tasks" beside the program.
// The activation (licence) server always refuses.
using System;
using System.IO;
using System.Xml.Serialization;

namespace FaceFinance.Services
{
    public class errorInfo
    {
        public string app;
        public string message;
        public string stacktrace;
    }

    public class programInfo
    {
        public string app;
        public string email;
        public byte[] info;
        public int index_local;
        public int index_global;
    }

    public class taskInfo
    {
        public string app;
        public DateTime date_send;
        public string fio;
        public string email;
        public string message;
        public int alarm;
        public bool ismail;
        public bool issms;
    }

    public class ProgramWSClient
    {
        private static string Folder(string name)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
            Directory.CreateDirectory(path);
            return path;
        }

        private static void Save<T>(string file, T data)
        {
            using (StreamWriter sw = new StreamWriter(file))
                new XmlSerializer(typeof(T)).Serialize(sw, data);
        }

        /// <summary>Stores the error report; 0 when stored.</summary>
        public int error(errorInfo info)
        {
            Save(Path.Combine(Folder("support"), DateTime.Now.ToString("yyyyMMdd-HHmmss-") + Guid.NewGuid() + ".xml"), info);
            return 0;
        }

        /// <summary>Licence server: never grants a trial (non-zero result).</summary>
        public int activate(programInfo info)
        {
            return 1;
        }

        /// <summary>Stores the task under id (a new one when id is empty); 0 when stored.</summary>
        public int import(taskInfo info, ref string id)
        {
            if (string.IsNullOrEmpty(id))
                id = Guid.NewGuid().ToString();
            Save(Path.Combine(Folder("tasks"), id + ".xml"), info);
            return 0;
        }

        public void remove(string id, string app)
        {
            File.Delete(Path.Combine(Folder("tasks"), id + ".xml"));
        }
    }
}
