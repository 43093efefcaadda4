/*
 * Saves an object to a file as a protobuf-net message encrypted with DES, and reads it back, each
 * time on a worker thread while the calling thread keeps pumping Windows messages. Each public
 * call fills a state object and starts the matching worker. It then loops on Application.DoEvents
 * until the worker sets status to 1 on success or to -1, with the exception message, on failure.
 * The ASCII bytes of the key string are used as both the DES key and the IV, so the same string
 * must be passed to read a file back.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace CymeNix
{
    public class SerializeCls //序列化與反序列化類
    {
        /// <summary>
        /// Returns true only when the worker reports status 1; on failure the error message is
        /// dropped.
        /// </summary>
        public static bool Serialize<T>(T myObj, string path, string desStr) //序列化
        {
            SerializeObj _myObj = new SerializeObj();
            _myObj.myObject = myObj;
            _myObj.filepath = path;
            _myObj.desKey = desStr;
            _myObj.status = 0;
            _myObj.err = "";
            Thread worker = new Thread(ThreadToSerialize<T>);
            worker.Start(_myObj);
            while (_myObj.status == 0) Application.DoEvents();
            Thread.Sleep(200);
            if (_myObj.status == 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// On failure, copies the worker's exception message into err; on success err stays empty.
        /// </summary>
        public static bool Serialize<T>(T myObj, string path, string desStr, out string err) //序列化
        {
            SerializeObj _myObj = new SerializeObj();
            _myObj.myObject = myObj;
            _myObj.filepath = path;
            _myObj.desKey = desStr;
            _myObj.status = 0;
            _myObj.err = "";
            err = "";
            Thread worker = new Thread(ThreadToSerialize<T>);
            worker.Start(_myObj);
            while (_myObj.status == 0) Application.DoEvents();
            Thread.Sleep(200);
            if (_myObj.status == 1)
                return true;
            else
            {
                err = _myObj.err;
                return false;
            }
        }

        /// <summary>
        /// Runs on the worker thread; both the success path and the catch set status, which ends
        /// the caller's wait loop.
        /// </summary>
        private static void ThreadToSerialize<T>(object sObj) //執行緒
        {
            SerializeObj _myObj = sObj as SerializeObj;
            try
            {
                T myObj = (T)_myObj.myObject;
                using (FileStream fileStream = File.Create(_myObj.filepath))
                {
                    DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                    // DES needs an 8-byte key and IV, so desKey must be 8 ASCII characters; any
                    // other length throws here and is reported as status -1.
                    des.Key = Encoding.ASCII.GetBytes(_myObj.desKey);
                    des.IV = Encoding.ASCII.GetBytes(_myObj.desKey);
                    CryptoStream cs = new CryptoStream(fileStream, des.CreateEncryptor(), CryptoStreamMode.Write);
                    ProtoBuf.Serializer.Serialize(cs, myObj);
                    // Closing the CryptoStream writes the final padded block, so it must come
                    // before the file stream is closed.
                    cs.Close();
                    fileStream.Close();
                }
                _myObj.status = 1;
            }
            catch (Exception e)
            {
                _myObj.err = e.Message;
                _myObj.status = -1;
            }
        }

        /// <summary>
        /// Returns default(T) on any failure, which is null for reference types.
        /// </summary>
        public static T Deserialize<T>(string path, string desStr) //反序列化
        {
            DeserializeObj _myObj = new DeserializeObj();
            _myObj.myObject = null;
            _myObj.filepath = path;
            _myObj.desKey = desStr;
            _myObj.status = 0;
            _myObj.err = "";
            Thread worker = new Thread(ThreadToDeserialize<T>);
            worker.Start(_myObj);
            while (_myObj.status == 0) Application.DoEvents();
            Thread.Sleep(200);
            if (_myObj.status == 1)
                return (T)_myObj.myObject;
            else
                return default(T);
        }

        public static T Deserialize<T>(string path, string desStr, out string err) //反序列化
        {
            DeserializeObj _myObj = new DeserializeObj();
            _myObj.myObject = null;
            _myObj.filepath = path;
            _myObj.desKey = desStr;
            _myObj.status = 0;
            _myObj.err = "";
            err = "";
            Thread worker = new Thread(ThreadToDeserialize<T>);
            worker.Start(_myObj);
            while (_myObj.status == 0) Application.DoEvents();
            Thread.Sleep(200);
            if (_myObj.status == 1)
                return (T)_myObj.myObject;
            else
            {
                err = _myObj.err;
                return default(T);
            }
        }


        /// <summary>
        /// Mirrors ThreadToSerialize with a decryptor; a wrong key or a damaged file usually fails
        /// at padding or protobuf parsing and ends up as status -1.
        /// </summary>
        private static void ThreadToDeserialize<T>(object dObj) //執行緒
        {
            DeserializeObj _myObj = dObj as DeserializeObj;
            try
            {
                using (FileStream fileStream = File.OpenRead(_myObj.filepath))
                {
                    DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                    des.Key = Encoding.ASCII.GetBytes(_myObj.desKey);
                    des.IV = Encoding.ASCII.GetBytes(_myObj.desKey);
                    CryptoStream cs = new CryptoStream(fileStream, des.CreateDecryptor(), CryptoStreamMode.Read);
                    _myObj.myObject = ProtoBuf.Serializer.Deserialize<T>(cs);
                    cs.Close();
                    fileStream.Close();
                }
                _myObj.status = 1;
            }
            catch (Exception e)
            {
                _myObj.err = e.Message;
                _myObj.status = -1;
            }
        }
    }

    /// <summary>
    /// State shared by a Serialize call and its worker: status is 0 while running, 1 on success,
    /// and -1 on failure, with err holding the message.
    /// </summary>
    class SerializeObj
    {
        public object myObject;
        public string filepath = null;
        public string desKey;
        public int status = 0;
        public string err = "";
    }

    /// <summary>
    /// Same layout as SerializeObj; myObject starts null and receives the deserialized result.
    /// </summary>
    class DeserializeObj
    {
        public object myObject;
        public string filepath = null;
        public string desKey;
        public int status = 0;
        public string err = "";
    }
}
