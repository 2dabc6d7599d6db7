/*
 * Lists stored profile names and the active one; Profiles starts as an empty array and can be
 * enumerated at once, while ActiveProfile starts null.
 */
using System.Security.Cryptography;
using System.Xml.Serialization;

namespace MotionControlClient
{
    public class ProfileList
    {
        public string ActiveProfile;
        public string[] Profiles;

        public ProfileList()
        {
            ActiveProfile = null;
            Profiles = new string[] { };
        }        
    }
}
