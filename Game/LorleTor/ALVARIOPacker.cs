using System;
using System.Collections.Generic;
using System.Net.Sockets;

#if UNITY_EDITOR || UNITY_STANDALONE_WIN || UNITY_ANDROID || UNITY_IOS
using UnityEngine;
#endif

using System.IO;
using System.Text;
using ProtoBuf;
using Boomlagoon.JSON;

using System.Reflection;
namespace LorleTor
{
    #region SendData

    //  提供各種資料轉換為封包格式之功能，加入一系列Add開頭function，可以儲存各種格式資料
    public class SendData
    {
        MemoryStream _ms;

        /// <summary>
        /// 本類用於封包打包、串接、及解封包等功能
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="recvData"></param>
        public SendData(int cmd, RecvData recvData)
        {
            _ms = new MemoryStream(32);
            AddInt(cmd, -1); // set protocol cmd

            if (recvData != null) {
                recvData.ConvertToSendData(_ms);
            }
        }

        public SendData(int cmd, ProtoBuf.IExtensible protobuff = null, bool core = false)
        {
            _ms = new MemoryStream(32);
            AddInt(cmd, -1); // set protocol cmd

            if (protobuff != null) {
                //此cmd是包proto包嗎?是的話則幫他打包
                AddProtoBuf(protobuff, core);
            }
        }
        public byte[] RawData() { if (_ms == null) return null; return _ms.GetBuffer(); }
        public int RawDataSize() { if (_ms == null) return 0; return (int)_ms.Position; }

        /// <returns>The position where data was written.</returns>
        public int AddInt(int value, int pos = -1)
        {
            if (_ms == null) return 0;

            if (pos >= 0)
            {
                //回寫( + 指定位置)
                int p = (int)_ms.Position;

                _ms.Position = pos;
                var buffer = BitConverter.GetBytes(value);
                _ms.Write(buffer, 0, buffer.Length);
                _ms.Position = p;
                return pos;
            }
            else
            {   // 新增
                int p = (int)_ms.Position;
                var buffer = BitConverter.GetBytes(value);
                _ms.Write(buffer, 0, buffer.Length);
                return p;
            }
        }
        public void AddLong(long value)
        {
            if (_ms == null) return;
            var buffer = BitConverter.GetBytes(value);
            _ms.Write(buffer, 0, buffer.Length);
        }
        public void AddShort(short value)
        {
            if (_ms == null) return;
            var buffer = BitConverter.GetBytes(value);
            _ms.Write(buffer, 0, buffer.Length);
        }
        public void AddBin(byte[] bin, int size)
        {
            if (_ms == null) return;
            AddInt(size);

            _ms.Write(bin, 0, size);
        }
        public void AddString(string str)
        {
            if (_ms == null) return;

            //encoding string with utf-8
            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(str);

            AddInt(buffer.Length);

            _ms.Write(buffer, 0, buffer.Length);
        }
        public void AddProtoBuf(ProtoBuf.IExtensible protobuff, bool core = false)
        {
            if (_ms == null) return;

            if (!core)
            {
                // length
                int extPos = AddInt(0); // need fix result later.
                int posStart = (int)_ms.Position;

                RecvData.SerializeByProtocolType(_ms, protobuff);

                int length = (int)(_ms.Position - posStart);
                AddInt(length, extPos);
            }
            else
            {
                int extPos = AddInt(0);
                int posStart = (int)(_ms.Position);

                RecvData.SerializeByProtocolType(_ms, protobuff);

                int length = (int)(_ms.Position - posStart);
                AddInt(length, extPos);
            }
        }
    }

    #endregion

    #region RecvData

   //  收到資料封包時，劃分出來相關資訊

    public class RecvData
    {
        private byte[] _buffer;

        public int Cmd { get { return _cmd; } }
        private int _cmd = 0;
        private int _bufferLength = 0;
        ////offset
        private int _readPos = 0;

        public RecvData(ref byte[] buf, int size)
        {
            _buffer = buf;
            _bufferLength = size;

            Reset();
        }

        public void ConvertToSendData(MemoryStream ms) {
            //Copy data to memorystream
            if (ms == null) return;

            //從第五位元組開始複製
            ms.Write(_buffer, 4, _bufferLength - 4);
        }

        public void Reset()
        {
            ////重置存取點
            _readPos = 0;
            ////把從buf[0]開始的32bit(4byte)轉成int32
            _cmd = readint();
        }

        bool CheckReadLength(int nSize)
        {
            // 如果 目前讀取的位置(已經被讀了多少) + 你要讀的大小 (你這次要讀幾個byte) > buf的長度(目前有多少空間給你讀取)
            if (nSize < 0 || nSize > _bufferLength - _readPos)
            {
                return false;
            }
            return true;
        }
        public int readint()
        {
            ////get an int
            if (!CheckReadLength(4)) return 0;
            int ret = BitConverter.ToInt32(_buffer, _readPos);
            _readPos += 4;

            return ret;
        }
        public string readString()
        {
            //get streing

            int strSize = readint();

            if (!CheckReadLength(strSize)) return string.Empty;

            string str = System.Text.Encoding.UTF8.GetString(_buffer, _readPos, strSize);
            _readPos += strSize;

            return str;
        }

        public JSONObject readJson()
        {
            string jsonText = readString();
            JSONObject jsonObject = JSONObject.Parse(jsonText);

            return jsonObject;
        }
        
        static Dictionary<Type, int> _typeCache = new Dictionary<Type, int>();
        static int GetProtocolModelID(Type type)
        {            
            int modelID = 0;

            if (!_typeCache.ContainsKey(type)) {
                if (type.Module.Name == "ProtoBufModelCore.dll")
                {
                    modelID = 1;
                }
                else if (type.Module.Name == "ProtoBufModel.dll")
                {
                    modelID = 2;
                }
                _typeCache.Add(type, modelID);
            }
            else {
                modelID = _typeCache[type];
            }

            return modelID;
        }
        public static void SerializeByProtocolType(MemoryStream ms, ProtoBuf.IExtensible protobuff)
        {
            //get argument type
            Type type = protobuff.GetType();
            //check argument Module Name is equal ProtoBufModel assembly

            int modelID = GetProtocolModelID(type);

            //依ID序列化
            if (modelID == 1)
            {
                ProtoBufModelCoreSerializer ss = new ProtoBufModelCoreSerializer();
                ss.Serialize(ms, protobuff);
            }
            else if (modelID == 2)
            {
                ProtoBufModelSerializer ss = new ProtoBufModelSerializer();
                ss.Serialize(ms, protobuff);
            }
        }
        static T DeserializeByProtocolType<T>(System.IO.MemoryStream ms)
        {
            //get argument type
            Type type = typeof(T);
            //check argument Module Name is equal ProtoBufModel assembly

            int modelID = GetProtocolModelID(type);

            //依ID展開
            if (modelID == 1)
            {
                ProtoBufModelCoreSerializer ss = new ProtoBufModelCoreSerializer();
                return (T)ss.Deserialize(ms, null, type);
            }
            else if (modelID == 2) {
                ProtoBufModelSerializer ss = new ProtoBufModelSerializer();
                return (T)ss.Deserialize(ms, null, type);
            }


            // defalt serialize
            return ProtoBuf.Serializer.Deserialize<T>(ms);
        }

        // Obsolete reason, use protobuf encode version.
        [Obsolete]
        public T readProtoBufCore<T>()
        {
            int proto_size = readint();

            if (proto_size > 0 && proto_size < (1024 * 65535) && CheckReadLength(proto_size))
            {
                T newObject = default(T);
                try
                {
                    MemoryStream ms = new MemoryStream(_buffer, _readPos, proto_size, false);
                    newObject = DeserializeByProtocolType<T>(ms);
                }
                catch (System.Exception err)
                {
                    WellaviaDebug.LogWarning(err.Message);
                }

                _readPos += proto_size;

                return newObject;
            }
            else
            {
                return default(T);
            }
        }

        public T readProtoBuf<T>()
        {
            int proto_size = readint();

            if (proto_size > 0 && CheckReadLength(proto_size))
            {
                T newObject = default(T);
                try
                {
                    MemoryStream ms = new MemoryStream(_buffer, _readPos, proto_size, false);
                    newObject = DeserializeByProtocolType<T>(ms);
                }
                catch (System.Exception err)
                {
                    WellaviaDebug.LogWarning("readProtoBuf error, " + typeof(T).ToString());
                    WellaviaDebug.LogWarning(err.Message);
                }

                _readPos += proto_size;

                return newObject;
            }
            else
            {
                return default(T);
            }
        }
    }

    #endregion

}
