// Stand-in for the licence client of the licence server (not to be had here). It makes this
// machine's activation code and always refuses: no key, date, setting or start passes it.
using System;
using System.Security.Cryptography;
using System.Text;

namespace atlantasistemas
{
    public class atlantasistemas
    {
        private string url = "";

        private string key = "";

        public void Set_URL_API(string url)
        {
            this.url = url;
        }

        public object Generate_KEY()
        {
            byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + Environment.UserName));
            string hex = BitConverter.ToString(hash).Replace("-", "").Substring(0, 16);
            key = hex.Substring(0, 4) + "-" + hex.Substring(4, 4) + "-" + hex.Substring(8, 4) + "-" + hex.Substring(12, 4);
            return key;
        }

        // The licence server is not reached: the key stays refused.
        public object Ative_Key()
        {
            return false;
        }

        public object Get_Status_KEY()
        {
            return false;
        }

        public object Get_Data_Key()
        {
            return "";
        }

        public object Get_Data(string field)
        {
            return "";
        }

        public object Get_Key()
        {
            return key != "" ? key : Generate_KEY();
        }
    }
}
