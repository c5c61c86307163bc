/*
 * Builds the byte string that a request is signed over and hashes it with HMAC-SHA256.
 * RESTAPIClient calls CreateStringForSignature to fill a MemoryStream, then passes that stream to
 * GenerateSigHash for the Base64 signature header value.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ELVENO.PrintMeDriver.PrintMeClient
{
    public class Signature
    {
        public static bool CreateStringForSignature(NameValueCollection queryString, ref byte[] formData, string httpMethod, string requestABSPath, string timestamp, ref MemoryStream byteData)
        {
            string sig = null;

            List<string> qstr = new List<string>();

            SortedDictionary<string, string> sortedDict = new SortedDictionary<string, string>();

            // Query pairs are sorted by key, and only the first value of each key is used, so the
            // signed order does not depend on insertion order.
            if (queryString != null)
            {
                foreach (string key in queryString)
                    sortedDict.Add(key, queryString.GetValues(key).First());
            }

            foreach (KeyValuePair<string, string> pair in sortedDict)
                qstr.Add(pair.Key + "=" + pair.Value);

            // The pieces are joined with no separators. For example:
            // timestamp=1000method=GETresource=/api/v2/drns/Ab1.
            sig += ("timestamp=" + timestamp);
            sig += ("method=" + httpMethod);
            sig += ("resource=" + requestABSPath);
            sig += string.Join("", qstr);

            // The whole text is lowercased, path included, so the example becomes
            // "...method=getresource=/api/v2/drns/ab1".
            sig = sig.ToLower();

            byte[] bytemsg = new ASCIIEncoding().GetBytes(sig);

            byteData.Write(bytemsg, 0, bytemsg.Length);
            // The body bytes are appended raw after the ASCII text and are not lowercased.
            byteData.Write(formData, 0, formData.Length);
            byteData.Flush();

            return true;
        }

        public static string GenerateSigHash(ref MemoryStream byteData, byte[] secret)
        {
            // The whole stream content is hashed, so anything written to it before the call is
            // included in the signature.
            byte[] msg = byteData.ToArray();

            using (HMACSHA256 hmac = new HMACSHA256(secret))
                return Convert.ToBase64String(hmac.ComputeHash(msg));
        }
    }
}
