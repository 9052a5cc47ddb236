/*
 * Parses one XML data file into the holder's lookup tables: the first record decides whether rows
 * are keyed by id alone or by id and id2, then each record becomes a new GameDataType instance
 * filled from its attributes. _maxDataID and _maxDataID2 track the largest keys seen.
 */
using LorleTor;

public class MyGameDataHolder : GameDataHolder{

	public MyGameDataHolder() : base()
	{
	}

	public override bool LoadXMLDataFromfile(string fileName, string nodeName)
	{
		System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
        bool isFirstRecord = true;	//第一筆資料是否為空
        DoLoadXML(doc, fileName);

        // The // prefix selects nodeName elements at any depth; an empty result returns true with
        // no rows added.
        System.Xml.XmlNodeList nodeList = doc.SelectNodes (("//" + nodeName));
		foreach(System.Xml.XmlNode xmlNode in nodeList)
		{
			System.Xml.XmlAttributeCollection attributeCollection = xmlNode.Attributes;

            //找出第一筆xml的id與id2來判別資料種類
            //id	   	->	以id當數字key值排序
            //id + id2	->	以id + id2組建map表
            if (isFirstRecord)
            {
                isFirstRecord = false;

                // An id2 attribute overrides id, so a first record with both gives DOULE_ID; with
                // neither the type stays UNKNOW and the load fails.
                System.Xml.XmlNode xmlAttribute = attributeCollection.GetNamedItem("id");
                if (xmlAttribute != null)
                {
                    _gameDataKeyType = EGameDataKeyType.SINGLE_ID;
                }

                xmlAttribute = attributeCollection.GetNamedItem("id2");
                if (xmlAttribute != null)
                {
                    _gameDataKeyType = EGameDataKeyType.DOULE_ID;
                }

                if (_gameDataKeyType == EGameDataKeyType.UNKNOW)
                {
                    WellaviaDebug.LogError("不正確的XML資料檔, 必須有欄位[id]或是[id + id2]");
                    return false;
                }
            }

            int id = -1;			//第一筆資料設定為負1
			int id2 = -1;

            //找出該筆資料的id與id2
			System.Xml.XmlNode xmlId = attributeCollection.GetNamedItem ("id");
			if (xmlId != null)
			{
				id = AutoMappingUtil.ParseStringToInt(xmlId.Value, -1);
			}
			xmlId = attributeCollection.GetNamedItem ("id2");
			if(xmlId != null)
			{
				id2 = AutoMappingUtil.ParseStringToInt(xmlId.Value, -1);
			}

            //這邊是寫到_dataByID以id為key值排解
            if (_gameDataKeyType == EGameDataKeyType.SINGLE_ID)
			{
				// Records whose id stays -1 are skipped; the dictionary is created on the first
				// kept row.
				if (id != -1)
				{
					if (_dataByID == null)
					{
						_dataByID = new System.Collections.Generic.Dictionary<int, GameDataBase>();
					}

					// A duplicate id is only warned about; the later record then replaces the
					// earlier one through the indexer.
					if (_dataByID.ContainsKey(id))
					{
						WellaviaDebug.LogWarning("XML檔案 " + fileName + " 資料id重複定義 id=" + id);
					}

					GameDataBase newData = (GameDataBase)System.Activator.CreateInstance(GameDataType);
					AutoMappingUtil.ProcessAutoMappingXML(newData, attributeCollection, string.Empty);

					_dataByID[id] = newData;

					// E.g. loading ids 1, 2 and 5 leaves _maxDataID at 5.
					if (id > _maxDataID)
						_maxDataID = id;
				}
			}
            //這邊是寫到_dataBy2ID以id + id2做為key值組成map表
            else if (_gameDataKeyType == EGameDataKeyType.DOULE_ID)
            {
				// Both keys must be set; the maxima of id and id2 are tracked separately.
				if (id != -1 && id2 != -1)
				{
					if (_dataBy2ID == null)
					{
						_dataBy2ID = new MapKeyDictionary<int, int, GameDataBase>();
					}
                    //檢查是否有重複定義同個資料
                    if (_dataBy2ID.ContainsKey(id, id2))
					{
						WellaviaDebug.LogWarning("XML檔案 " + fileName + " 資料id重複定義 id=" + id + " id2=" + id2);
					}

					GameDataBase newData = (GameDataBase)System.Activator.CreateInstance(GameDataType);
					AutoMappingUtil.ProcessAutoMappingXML(newData, attributeCollection, string.Empty);
					_dataBy2ID[id, id2] = newData;

					if (id > _maxDataID)
						_maxDataID = id;

					if (id2 > _maxDataID2)
						_maxDataID2 = id2;
				}
			}
		}

		return true;
	}

}
