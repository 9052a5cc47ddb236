/*
 * Keeps a list of registered game tables and loads them one per ProcessLoading call, so loading is
 * spread over repeated calls. RegistGameData describes each table. The caller then calls
 * ProcessLoading until it returns true and checks ErrorString, because true means either that
 * everything finished or that a load failed. ResetForReload rewinds the index and marks all
 * tables, or only selected ones, to load again. Loaded holders are kept by data type and returned
 * by GetData.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace LorleTor
{
    public class GameDataManagerBase
    {
        /// <summary>
        /// Names the resource folder that RDXAPIDefine reads from.
        /// </summary>
        public static string Lang = "big5";

        public delegate void EventOnLoadXML(XmlDocument xmlDoc, string fileName);

        protected class GameDataBaseDefine
        {
            public bool NeedLoad;
            public int DataType;
            public string Name;
            public string FileName;
            public Type GameDataClassType;
        }

        /// <summary>
        /// Registration order is the load order. If one data type is registered twice, both
        /// registrations share one holder, and both files load into it.
        /// </summary>
        private List<GameDataBaseDefine> _registGameDatas = new List<GameDataBaseDefine>();
        private Dictionary<int, GameDataHolder> _gameDatas = new Dictionary<int, GameDataHolder>();
        /// <summary>
        /// Index of the next registration that ProcessLoading will examine.
        /// </summary>
        private int _loadingGameDataIndex = 0;
        public string ErrorString = null;

        /// <summary>
        /// When set, every holder hands XML loading to this callback instead of loading the file
        /// itself.
        /// </summary>
        public static EventOnLoadXML OnLoadXMLCB = null;

        public GameDataManagerBase()
        {

        }

        protected void RegistGameData(int dataType, string name, string fileName, Type gameDataClassType)
        {
            GameDataBaseDefine newObj = new GameDataBaseDefine();
            newObj.NeedLoad = true;
            newObj.DataType = dataType;
            newObj.Name = name;
            newObj.FileName = fileName;
            newObj.GameDataClassType = gameDataClassType;
            _registGameDatas.Add(newObj);
        }

        public GameDataHolder GetData(int dataType)
        {

            if (_gameDatas != null)
            {
                if (_gameDatas.ContainsKey(dataType))
                {
                    return _gameDatas[dataType];
                }
            }

            return (null);
        }

        /// <summary>
        /// With no argument, every holder is dropped and every table reloads from scratch. With a
        /// list of data types, only those holders are dropped and only registrations with those
        /// types reload. The other holders keep their data, and ProcessLoading steps past them
        /// because their NeedLoad stays false.
        /// </summary>
        public void ResetForReload(int[] onlyDataType = null)
        {
            _loadingGameDataIndex = 0;

            if (onlyDataType == null)
            {
                _gameDatas.Clear();
                for (int i = 0; i < _registGameDatas.Count; i++)
                {
                    _registGameDatas[i].NeedLoad = true;
                }
            }
            else
            {
                for (int i = 0; i < onlyDataType.Length; i++)
                {
                    if (_gameDatas.ContainsKey(onlyDataType[i]))
                    {
                        _gameDatas.Remove(onlyDataType[i]);
                    }
                    //reload 指定的DataType
                    for (int j = 0; j < _registGameDatas.Count; j++)
                    {
                        if (onlyDataType[i] == _registGameDatas[j].DataType)
                        {
                            _registGameDatas[j].NeedLoad = true;
                        }
                    }
                }
            }
            ErrorString = null;
        }

        /// <summary>
        /// Subclasses can override this to supply their own holder type. GameDataType is assigned
        /// after creation.
        /// </summary>
        protected virtual GameDataHolder CreateGameDataHolder()
        {
            return new GameDataHolder();
        }

        /// <summary>
        /// return isDone
        /// </summary>
        /// <returns></returns>
        public bool ProcessLoading()
        {
            // Each call does at most one load. A skipped or successfully loaded entry advances the
            // index and returns false. A failed load sets ErrorString and returns true without
            // advancing. Past the end, or at a null entry, the call returns true.
            if (_loadingGameDataIndex < _registGameDatas.Count)
            {
                GameDataBaseDefine curData = _registGameDatas[_loadingGameDataIndex];
                if (curData != null)
                {
                    //Need Load ?
                    if (curData.NeedLoad)
                    {
                        GameDataHolder dataBase = null;
                        // NeedLoad is cleared before loading, so after a failure the next
                        // ProcessLoading call steps past this entry instead of retrying it.
                        curData.NeedLoad = false;
                        if (_gameDatas.ContainsKey(curData.DataType) == false)
                        {
                            dataBase = CreateGameDataHolder();
                            dataBase.GameDataType = curData.GameDataClassType;
                            if (dataBase != null)
                            {
                                _gameDatas[curData.DataType] = dataBase;
                            }
                        }
                        else
                        {
                            dataBase = _gameDatas[curData.DataType];
                        }

                        if (dataBase != null)
                        {
                            // curData.Name is the XML element name whose nodes become rows, and
                            // curData.FileName is the path or key handed to the loader.
                            if (dataBase.LoadXMLDataFromfile(curData.FileName, curData.Name))
                            {
                                WellaviaDebug.Log("Loading " + curData.FileName + " ... maxid:" + dataBase.MaxDataID + "  maxid2:" + dataBase.MaxDataID2);
                                _loadingGameDataIndex++;
                                return (false);

                            }
                            else
                            {
                                WellaviaDebug.LogError("Loading " + curData.FileName + " ...Error");
                                ErrorString = "Error Parse XML";
                                return (true);
                            }
                        }
                    }
                    else
                    {
                        _loadingGameDataIndex++;
                        return (false);
                    }
                }
            }
            else
            {
                return (true);
            }

            return (true);
        }

        public void Init()
        {
            V_OnInit();
        }

        protected virtual void V_OnInit()
        {

        }

        public void DumpInfo()
        {
            if (_gameDatas != null)
            {
                foreach (KeyValuePair<int, GameDataHolder> kp in _gameDatas)
                {
                    kp.Value.DumpInfo();
                }
            }
        }
    }
}
