using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Powder.Utilities;

namespace Safeguard
{
    /// <summary>
    /// A saved catalog login. The password is kept encrypted in Password; PlainTextPassword reads
    /// and writes it in plain text and is not serialised itself.
    /// </summary>
    public class Login : XMLType
    {
        public string UserName;
        public string Password;
        public string Service;
        public bool Direct;
        public string HostName;
        public int PortNumber = 1521;
        public string Description;
        public DateTime LastConnected;

        [XmlIgnore]
        public string PlainTextPassword
        {
            get { return Password == null ? null : Password.Decrypt(); }
            set { Password = value == null ? null : value.Encrypt(); }
        }
    }

    public class Logins : List<Login>
    {
    }
}
