/*
 * Defines a tree of control entries, each with a name, a title and a visible flag, and loads it
 * from JSON text or from a UTF-8 file using Newtonsoft.Json. ControlMaps is the root holding the
 * top-level array, and each ControlRelation can hold children of the same shape, so the JSON can
 * nest to any depth.
 */
using System.IO;
using System.Text;

namespace SylaLor.BasicType
{
    public class ControlMaps
    {
        /// <summary>
        /// A public field that Newtonsoft.Json fills from a JSON property named list; it stays null
        /// when that property is absent.
        /// </summary>
        public ControlRelation[] list;
    }
    public class ControlRelation
    {
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name;
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _title;
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        private bool _visible;
        public bool visible
        {
            get { return _visible; }
            set { _visible = value; }
        }
        private ControlRelation[] _child;
        public ControlRelation[] child
        {
            get { return _child; }
            set { _child = value; }
        }
    }
    public class ControlMapOperation
    {
        /// <summary>
        /// Malformed JSON throws a Newtonsoft.Json exception.
        /// </summary>
        public static ControlMaps GetControlMaps(string jsonStr)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ControlMaps>(jsonStr);
        }
        public static ControlMaps GetControlMapsFromFile(string fileFullPath)
        {
            FileStream fs = null;
            StreamReader reader = null;
            try
            {
                // FileMode.Open throws if the file does not exist; the finally block closes the
                // reader and the stream even when reading or parsing throws.
                fs = new FileStream(fileFullPath, FileMode.Open);
                reader = new StreamReader(fs, Encoding.UTF8);
                string json = reader.ReadToEnd();
                return GetControlMaps(json);
            }
            finally
            {
                if (reader != null) reader.Close();
                if (fs != null) fs.Close();
            }
        }
    }
}
