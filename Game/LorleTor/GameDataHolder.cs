/*
 * Loads one kind of game table from an XML file and indexes its rows either by a single id or by
 * an id pair, chosen from the first matching node's attributes. LoadXMLDataFromfile creates a
 * GameDataType instance per node through Activator, fills it with AutoMappingUtil from the node's
 * attributes, stores it under its key and tracks the largest ids. The indexer looks rows up
 * according to that key mode. RDXAPIDefine is a static key-to-string table, loaded on first use
 * from a resource chosen by language, grouped by environment, with the empty-named group as
 * fallback.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Reflection;

namespace LorleTor
{
    public class GameDataHolder
    {
        /// <summary>
        /// Must be set to a GameDataBase subtype with a parameterless constructor before loading,
        /// because each row is created from it through Activator.CreateInstance.
        /// </summary>
        public Type GameDataType;
        protected Dictionary<int, GameDataBase> _dataByID;
        /// <summary>
        /// Starts at 0 and only rises, so it never reports a value below 0.
        /// </summary>
        protected int _maxDataID = 0;
        public int MaxDataID
        {
            get { return (_maxDataID); }
        }

        /// <summary>
        /// Used only in DOULE_ID mode. Both dictionaries are created on the first stored row and
        /// stay null if no row is stored.
        /// </summary>
        protected MapKeyDictionary<int, int, GameDataBase> _dataBy2ID = null;
        protected int _maxDataID2 = 0;
        public int MaxDataID2
        {
            get
            {
                if (_gameDataKeyType == EGameDataKeyType.SINGLE_ID) return (0);
                if (_gameDataKeyType == EGameDataKeyType.DOULE_ID) return (_maxDataID2);
                return (0);
            }
        }

        public enum EGameDataKeyType
        {
            UNKNOW,
            SINGLE_ID,
            DOULE_ID,
        }
        /// <summary>
        /// Stays UNKNOW until a load inspects the first node, and the indexer returns null in that
        /// state.
        /// </summary>
        protected EGameDataKeyType _gameDataKeyType = EGameDataKeyType.UNKNOW;

        public GameDataHolder()
        {
        }

        /// <summary>
        /// A key2 of -1 selects single-id lookup and any other value selects double-id lookup. A
        /// missing key, or a call form that doesn't match the loaded mode, yields null. For
        /// example, holder[5] on a double-id table returns null rather than any row with id 5.
        /// </summary>
        public GameDataBase this[int key1, int key2 = -1]
        {
            get
            {
                if (key2 == -1)
                {
                    if (_gameDataKeyType == EGameDataKeyType.SINGLE_ID)
                    {
                        if (_dataByID != null)
                        {
                            if (_dataByID.ContainsKey(key1))
                            {
                                return (_dataByID[key1]);
                            }
                        }
                        return null;
                    }
                }
                else
                {
                    if (_gameDataKeyType == EGameDataKeyType.DOULE_ID)
                    {
                        if (_dataBy2ID != null)
                        {
                            if (_dataBy2ID.ContainsKey(key1, key2))
                            {
                                return (_dataBy2ID[key1, key2]);
                            }
                        }

                        return null;
                    }
                }

                return (null);
            }
        }

        /// <summary>
        /// Returns defaultValue for null, empty or non-numeric text. For example, "12a" gives 0
        /// with the default argument.
        /// </summary>
        protected int parseStrValueToInt(string strValue, int defaultValue = 0)
        {
            int value;
            if (Int32.TryParse(strValue, out value))
            {
                return (value);
            }
            else
            {
                return (defaultValue);
            }
        }
        /// <summary>
        /// The field gets either the parsed number or defaultValue. The return value only says
        /// whether parsing succeeded.
        /// </summary>
        protected bool parseStrValueToIntField(FieldInfo fieldInfo, object obj, string strValue, int defaultValue = 0)
        {
            int value;
            if (Int32.TryParse(strValue, out value))
            {
                fieldInfo.SetValue(obj, value);
                return (true);
            }
            else
            {
                fieldInfo.SetValue(obj, defaultValue);
                return (false);
            }
        }

        public void DumpInfo()
        {
            if (_gameDataKeyType == EGameDataKeyType.SINGLE_ID)
            {
                if (_dataByID != null)
                {
                    foreach (KeyValuePair<int, GameDataBase> kp in _dataByID)
                    {
                        kp.Value.DumpInfo();
                    }
                }
            }
            else
            {
                if (_gameDataKeyType == EGameDataKeyType.DOULE_ID)
                {
                    if (_dataBy2ID != null)
                    {
                        foreach (MapKeyValuePair<int, int, GameDataBase> i in _dataBy2ID)
                        {
                            i.Value.DumpInfo();
                        }
                    }

                }
            }
        }

        /// <summary>
        /// When GameDataManagerBase.OnLoadXMLCB is set, that callback alone fills the document and
        /// receives fileName unchanged. Otherwise the document is loaded from the given path, and
        /// the null XmlResolver keeps it from fetching external DTDs or entities.
        /// </summary>
        protected virtual void DoLoadXML( XmlDocument xmlDoc , string fileName )
        {
            if (GameDataManagerBase.OnLoadXMLCB != null)
            {
                GameDataManagerBase.OnLoadXMLCB(xmlDoc, fileName);
            }
            else
            {
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(fileName); 
            }
        }
        /// <summary>
        /// Returns false if the first node lacks both key attributes or if any exception occurs,
        /// such as a load or XPath failure. Otherwise it returns true, even when no node matched. A
        /// second load into the same holder keeps the existing rows, key mode and max ids, and adds
        /// to or overwrites them.
        /// </summary>
        public virtual bool LoadXMLDataFromfile(string fileName, string nodeName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            try
            {
                bool firstNode = true;

                DoLoadXML(xmlDoc, fileName);

                // "//" plus the name selects every element with that name anywhere in the
                // document, at any depth.
                XmlNodeList nodeList = xmlDoc.SelectNodes("//" + nodeName);

                foreach (XmlNode item in nodeList)
                {
                    XmlAttributeCollection attrs = item.Attributes;
                    // Only the first node decides the key mode. An id attribute sets single-id,
                    // and the id2 check runs afterwards, so id2 wins when both are present. Later
                    // nodes are not checked against that choice.
                    if (firstNode)
                    {
                        firstNode = false;
                        XmlNode idNode;


                        idNode = attrs.GetNamedItem("id");
                        if (idNode != null)
                        {
                            _gameDataKeyType = EGameDataKeyType.SINGLE_ID;
                        }

                        idNode = attrs.GetNamedItem("id2");
                        if (idNode != null)
                        {
                            _gameDataKeyType = EGameDataKeyType.DOULE_ID;
                        }
                        // A first node with neither attribute aborts the load before any row from
                        // this file is stored.
                        if (_gameDataKeyType == EGameDataKeyType.UNKNOW)
                        {
                            WellaviaDebug.LogError("不正確的XML資料檔, 必須有欄位[id]或是[id + id2]");
                            return (false);
                        }

                    }


                    int id, id2;
                    id = -1;
                    id2 = -1;

                    // Missing ids stay -1, as do values that AutoMappingUtil maps to its -1
                    // default. Rows whose needed id is -1 are skipped below.
                    XmlNode node = attrs.GetNamedItem("id");
                    if (node != null)
                    {
                        id = AutoMappingUtil.ParseStringToInt(node.Value, -1);
                    }

                    node = attrs.GetNamedItem("id2");
                    if (node != null)
                    {
                        id2 = AutoMappingUtil.ParseStringToInt(node.Value, -1);
                    }

                    if (_gameDataKeyType == EGameDataKeyType.SINGLE_ID)
                    {
                        if (id != -1)
                        {
                            if (_dataByID == null)
                            {
                                _dataByID = new Dictionary<int, GameDataBase>();
                            }

                            // A duplicate key only raises a warning, and the later row replaces
                            // the earlier one.
                            if (_dataByID.ContainsKey(id))
                            {
                                WellaviaDebug.LogWarning("XML檔案 " + fileName + " 資料id重複定義 id=" + id );
                            }
                            // The whole attribute collection, id attributes included, goes to
                            // AutoMappingUtil.ProcessAutoMappingXML to fill the new row.
                            GameDataBase newData = (GameDataBase)Activator.CreateInstance(GameDataType);
                            AutoMappingUtil.ProcessAutoMappingXML(newData, attrs, "");

                            _dataByID[id] = newData;

                            if (id > _maxDataID) _maxDataID = id;
                        }
                    }
                    else
                    {
                        if (_gameDataKeyType == EGameDataKeyType.DOULE_ID)
                        {
                            // Both ids must be present in this mode. A row carrying only id is
                            // dropped without a warning.
                            if (id != -1 && id2 != -1)
                            {
                                if (_dataBy2ID == null)
                                {
                                    _dataBy2ID = new MapKeyDictionary<int, int, GameDataBase>();
                                }

                                if (_dataBy2ID.ContainsKey(id, id2))
                                {
                                    WellaviaDebug.LogWarning("XML檔案 " + fileName + " 資料id重複定義 id=" + id + " id2=" + id2);
                                }

                                GameDataBase newData = (GameDataBase)Activator.CreateInstance(GameDataType);
                                AutoMappingUtil.ProcessAutoMappingXML(newData, attrs, "");

                                _dataBy2ID[id, id2] = newData;

                                if (id > _maxDataID) _maxDataID = id;
                                if (id2 > _maxDataID2) _maxDataID2 = id2;
                            }
                        }
                    }
                }

                return (true);
            }
            catch (Exception e)
            {
                WellaviaDebug.LogError(e.Message);
                return (false);
            }
        }
    }
}

/// <summary>
/// Static lookup of string values by key, grouped by environment name. ENV picks the group that
/// Define searches first.
/// </summary>
public class RDXAPIDefine
{
    /// <summary>
    /// Changing ENV switches which group later Define calls read, while the data itself is loaded
    /// only once.
    /// </summary>
    public static string ENV = "REAL";

    private class RDXAPIDefineEntity
    {
        public string ValueStr = null;
    }
    private class CEnvGroup
    {
        public Dictionary<string, RDXAPIDefineEntity> DefineData = new Dictionary<string, RDXAPIDefineEntity>();
    }

    private static Dictionary<string, CEnvGroup> _envGroups = new Dictionary<string, CEnvGroup>();

    private static bool _inited = false;
    /// <summary>
    /// Reads data/&lt;Lang&gt;/rdxapidefine from Unity Resources and passes each define element's
    /// env, key and value attributes to AddDefine. GetAttribute returns an empty string for a
    /// missing attribute, so a define without env joins the fallback group.
    /// </summary>
    private static void Init()
    {
        UnityEngine.TextAsset asset = (UnityEngine.TextAsset)UnityEngine.Resources.Load("data/" + LorleTor.GameDataManagerBase.Lang + "/rdxapidefine", typeof(UnityEngine.TextAsset));
        XmlDocument xmlDoc = new XmlDocument();
        xmlDoc.LoadXml(asset.text);
        foreach (XmlElement define in xmlDoc.DocumentElement.GetElementsByTagName("define"))
            AddDefine(define.GetAttribute("env"), define.GetAttribute("key"), define.GetAttribute("value"));
    }

    /// <summary>
    /// Creates the env group and key entry on demand and overwrites the value of an existing pair,
    /// so the last definition wins. Values added before the first Define call survive, because Init
    /// only adds to the groups.
    /// </summary>
    public static void AddDefine(string env , string key, string valueStr)
    {
        RDXAPIDefineEntity newObj;
        CEnvGroup envGroup;

        if (_envGroups.ContainsKey(env) == false)
        {
            envGroup = new CEnvGroup();
            _envGroups.Add(env, envGroup);
        }
        else
        {
            envGroup = _envGroups[env];
        }

        if (envGroup.DefineData.ContainsKey(key) == false)
        {
            newObj = new RDXAPIDefineEntity();
            envGroup.DefineData[key] = newObj;
        }
        else
        {
            newObj = envGroup.DefineData[key];
        }

        newObj.ValueStr = valueStr;
    }

    /// <summary>
    /// Lookup order is the ENV group, then the group named by an empty string, then an empty
    /// result. With ENV "REAL", a key defined only under env "" returns that fallback value.
    /// </summary>
    public static string Define(string key)
    {
        if (_inited == false)
        {
            Init();
            // _inited is set only after Init returns, so if Init throws, the next call tries to
            // load again.
            _inited = true;
        }

        if (_envGroups.ContainsKey(ENV))
        {
            if (_envGroups[ENV].DefineData.ContainsKey(key))
                return (_envGroups[ENV].DefineData[key].ValueStr);
        }

        if (_envGroups.ContainsKey("") && _envGroups[""].DefineData.ContainsKey(key))
            return (_envGroups[""].DefineData[key].ValueStr);
        return("");
    }

}
