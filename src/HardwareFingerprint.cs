using System;
using System.IO;
using System.Security.Cryptography;
using System.Management;


public sealed class HardwareFingerprint
{
	static string stringPass = "RpluBJ8lL3IVpfECqOsetxHte/1IwS8zxLDFN+tAI5T8GuxNqz95/mIsIsF/NN72sNDWeCu5XT0eCj+hqZRPBfwAu3myr+xv3WNxK+qCjgqAHdI2k8HJtsJbA0KwTT8jobozKZgZ3eV7nBN8Yp0jOGbZgsPfEQRK1atNhe1mouNeil6nFGgpitobdMIspzlrXgeXLh/vtrYAyKmUgZQYJPQWpEqZr/4RnW8JbBhjwj/M4sp5KB4G69ZgDiyA0jb0SR9JIxy/U+0QV40l/FfjjTVhWzVsj0/BAxCzKVmbymO8XukbghN8hscrGYHtfEyScgiLKXznmEaoXJ2tGCM31Q==";
	public HardwareFingerprint() { }
    
    static string GetBaseBoardSerialNumber()
    {
        ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT SerialNumber FROM Win32_BaseBoard");
        ManagementObjectCollection querycollection = searcher.Get();
        foreach (ManagementObject mngntObj in querycollection)
        {
            object value = mngntObj["SerialNumber"];
            if (value != null)
                return value.ToString();
        }
        return null;
    }

    public static string ReadVolumeSerial()
    {
        string serial = string.Empty;
		
		string[] logicalDrives = System.IO.Directory.GetLogicalDrives();
		string driveLetter = logicalDrives[0].Substring(0,1);
		ManagementObject driveLetterObject = new ManagementObject("win32_logicaldisk.deviceid=\"" + driveLetter + ":\"");

        // the serial number from the win32_logicaldisk instance
        serial = driveLetterObject["VolumeSerialNumber"].ToString();
        return serial;
    }
    public static string ReadBoardSerial()
    {
        ManagementClass managClass = new ManagementClass("win32_bios");
        ManagementObjectCollection collection = managClass.GetInstances();
        foreach (ManagementObject managObj in collection)
        {
            object value = managObj [ "serialnumber" ];
            if (value != null)
                return value.ToString();
        }
        return null;
    }
    static string GetHDSerialNumber()
    {
        ManagementObjectSearcher query2 = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
        string tag = null;
        foreach (ManagementObject m in query2.Get())
        {
            if (m ["SerialNumber"] != null)
            {
                tag = m ["SerialNumber"].ToString();
                break;
            }
        }
        return tag;
    }
    static string GetCPUID()
    {
        string output = null;
        ManagementClass managClass = new ManagementClass("win32_processor");
        ManagementObjectCollection managCollec = managClass.GetInstances();
        foreach (ManagementObject managObj in managCollec)
        {
            object value = managObj.Properties[ "processorid" ].Value;
            if (value != null)
            {
                output = value.ToString();
                break;
            }
        }
        return output;
    }
     public static string ComputeFingerprint(int randomNumber)
    {
        try
        {
            string harddiskSerialNumber = null;
            string baseBoardSerialNumber = null;
            string cpuInfo = null;
            string biosSerialNumber = null;
            //Get Hard disk Serial number 
            try
            {
                harddiskSerialNumber = GetHDSerialNumber();
                if (harddiskSerialNumber != null)
                {
                    harddiskSerialNumber = harddiskSerialNumber.Trim();
                    if (harddiskSerialNumber.Length == 0)
                        harddiskSerialNumber = null;
                }
            }
            catch { }

            // Get base board serial number
            try
            {
                baseBoardSerialNumber = GetBaseBoardSerialNumber();
                if (baseBoardSerialNumber != null )
                {
                    baseBoardSerialNumber = baseBoardSerialNumber.Trim();
                    if (baseBoardSerialNumber.Length == 0)
                        baseBoardSerialNumber = null;
                }
            }
            catch { }

            // Get Processor ID
            try
            {
                cpuInfo = GetCPUID();
                if (cpuInfo != null)
                {
                    cpuInfo = cpuInfo.Trim();
                    if (cpuInfo.Length == 0)
                        cpuInfo = null;
                }
            }
            catch { }

            // GET BIOS Serial Number
            try
            {
                biosSerialNumber = ReadBoardSerial();
                if (biosSerialNumber != null)
                {
                    biosSerialNumber = biosSerialNumber.Trim();
                    if (biosSerialNumber.Length == 0)
                        biosSerialNumber = null;
                }
            }
            catch { }

            if (harddiskSerialNumber == null && baseBoardSerialNumber == null && cpuInfo == null && biosSerialNumber == null)
            {
                // try the volume serial instead
                string rpiserial = null;
                try
                {
                    rpiserial = ReadVolumeSerial();
                }
                catch { }

                if (rpiserial != null)
                {
                    rpiserial = rpiserial.Trim();
                    if (rpiserial.Length == 0)
                        return null;

                    return getId(rpiserial + randomNumber);
                }
                else
                    return null;
            }

            string machineId;
            if (harddiskSerialNumber != null || baseBoardSerialNumber != null || cpuInfo != null)
            {
                machineId = harddiskSerialNumber + baseBoardSerialNumber + cpuInfo + randomNumber;
            }
            else
            {
                machineId = biosSerialNumber + randomNumber;

            }

            return getId(machineId );
        }
        catch
        {
            return string.Empty;
        }
    }
    static string getId(string Value)
    {
        System.Text.ASCIIEncoding encoder = new System.Text.ASCIIEncoding();
        Byte [ ] ByteValue = encoder.GetBytes(Value);
        Byte [ ] HashValue;
        System.Security.Cryptography.HashAlgorithm shaM;
        shaM = new System.Security.Cryptography.SHA256Managed();
        HashValue = shaM.ComputeHash(ByteValue);
        string outp=Base64Codec.BytesToHex(HashValue).Substring(0, 12);
        return  outp;
    }


    public static string DecryptText(String cipherText, byte[] key, byte[] iv)
    {
        Byte [ ] encrypted = Base64Codec.HexToBytes(cipherText);
        // Declare the RijndaelManaged object
        // used to decrypt the data.
        RijndaelManaged aesAlg = new RijndaelManaged();
        aesAlg.Mode = CipherMode.CBC;
        // Create a decryptor to perform the stream transform.
        ICryptoTransform decryptor = aesAlg.CreateDecryptor(key, iv);

        // Create the streams used for decryption.
        using (System.IO.MemoryStream msDecrypt = new System.IO.MemoryStream(encrypted))
        {
            using (System.Security.Cryptography.CryptoStream csDecrypt = new System.Security.Cryptography.CryptoStream(msDecrypt, decryptor, System.Security.Cryptography.CryptoStreamMode.Read))
            {
                byte [ ] buffer = new byte[encrypted.Length];
                int readbytes = csDecrypt.Read(buffer, 0, buffer.Length);
                msDecrypt.Close();
                csDecrypt.Close();
                // Read the decrypted bytes from the decrypting stream
                // and place them in a string.
                string plaintext = System.Text.Encoding.UTF8.GetString(buffer, 0, readbytes);
                return plaintext;
            }

        }


    }
    public static string GenerateRandomCode()
    {
        string stre = string.Empty;
        using (RandomNumberGenerator rn = RandomNumberGenerator.Create())
        {
            byte[] b = new byte[1];
            for (int i = 0; i < 6; i++)
            {
                rn.GetBytes(b);
                string hex = Base64Codec.ByteToHex(b[0]);
                stre += hex;
            }
        }
        
        return stre;
    }

    static byte[] intialization(byte[] dt)
    {
        for (int i = 0; i < dt.Length; i++)
        {
            dt[i] = (byte)((dt[i] + (15 + i)) % 256);
        }
        return dt;
    }
    static string changeText(String str)
    {
      string hex = null;
        byte[] buffer = Base64Codec.HexToBytes(str);
        byte temp = buffer[0];
        for(int i=0; i < buffer.Length - 1; i++)
        {
            buffer[i] = buffer[i + 1];
        }
        buffer[buffer.Length - 1] = temp;
            hex = Base64Codec.BytesToHex(buffer);
        return hex;

    }
    public static bool IsValidFingerprint(string id, string key)
    {
        if (id == null || key == null)
        {
            return false;
        }
        try
        {
            byte[] iv = Base64Codec.HexToBytes(stringPass);

            string decrypted = DecryptText(key, intialization(iv), new byte[16]);
            decrypted=changeText(decrypted);
            return id == decrypted;
        }
        catch (Exception)
        {
            // A code that cannot be decoded or decrypted is a wrong code.
            return false;
        }
    }
} 
