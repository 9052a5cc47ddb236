/*
 * Fills fields of a window or data object by reflection: fields marked AutoMapping are bound to
 * components or GameObjects found by name under a Transform, and fields marked AutoMappingGameData
 * are read from XML attributes. ProcessAutoMapping walks the fields, resolves each lookup name
 * through ResolveAttributeName, turns a callback name into a ForwardMessageOnNguiWndEvent on the
 * handler object, and hands each looked-up component with that delegate to the OnComponentBind
 * hook. List fields are expanded by appending 0, 1, 2 to the name, and plain nested classes are
 * mapped recursively under their child Transform. A static index stack exposes the current list
 * slot to the hook while it runs.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Globalization;

namespace LorleTor
{
    /// <summary>
    /// Signature a callback named in AutoMapping must have: one EventArgObj parameter and no return
    /// value, or Delegate.CreateDelegate throws.
    /// </summary>
    public delegate void ForwardMessageOnNguiWndEvent(EventArgObj arg);
    /// <summary>
    /// Class to maping data
    /// </summary>
    public class AutoMappingUtil
    {
        /// <summary>
        /// Innermost list slot during mapping: the last pushed index, or 0 when nothing is pushed.
        /// Example: item 2 of an outer list pushes 2, a component at index 0 of a list inside it
        /// pushes 0, so EventIndex reads 0, then 2 again after that pop.
        /// </summary>
        public static int EventIndex
        {
            get
            {
                if(EventIndexStack.Count > 0)
                {
                    return EventIndexStack[EventIndexStack.Count - 1];
                }
                return 0;
            }
        }

        /// <summary>
        /// Static and shared by every caller; each PushEventIndex must be matched by one
        /// PopEventIndex, or later reads see a stale index.
        /// </summary>
        static List<int> EventIndexStack = new List<int>();

        public static void PushEventIndex(int index)
        {
            EventIndexStack.Add(index);
        }
        public static void PopEventIndex()
        {
            // Popping an empty stack is a no-op, so EventIndex then stays 0.
            if(EventIndexStack.Count > 0)
            {
                EventIndexStack.RemoveAt(EventIndexStack.Count - 1);
            }
        }

        /// <summary>
        /// Called after the component lookup in GetComponentByAttributeName and
        /// SetFieldInfoByAttributeName, even when the component is null, so handlers must accept
        /// null; the bool result is ignored.
        /// </summary>
        public delegate bool EventOnComponentBind(Component uicomp,ForwardMessageOnNguiWndEvent guiEvent);
        public static EventOnComponentBind OnComponentBind;

        /// <summary>
        /// Tried for AutoMapping fields that are neither components nor GameObjects; returning true
        /// claims the field, so the List and nested-object handling below is skipped for it.
        /// </summary>
        public delegate bool EventOnAutoMapping(FieldInfo finfo, AutoMapping AM, object classDataInstance, object eventHandleInstance, Transform parent);
        public static EventOnAutoMapping OnAutoMappingCallBack;

        /// <summary>
        /// 获取子节点下的组件
        ///  Get child node component
        /// </summary>
        /// <typeparam name="T"> Component type</typeparam>
        /// <param name="name">Name of component node</param>
        /// <param name="guiEvent">Component event</param>
        /// <param name="parentTransform">Father elements</param>
        /// <returns></returns>
        public static T SGetChildComponent<T>(string name, ForwardMessageOnNguiWndEvent guiEvent, UnityEngine.Transform parentTransform) where T : UnityEngine.Component
        {
            // A null or empty name searches the parent Transform itself; otherwise Transform.Find
            // resolves the name, which may be a slash-separated child path. Returns null when the
            // parent, the child or the component is missing.
            if (parentTransform != null)
            {
                UnityEngine.Transform etranObj = null;
                if (!string.IsNullOrEmpty(name))
                {
                    etranObj = parentTransform.Find(name);
                }
                else
                {
                    etranObj = parentTransform;
                }

                if (etranObj != null)
                {
                    return etranObj.GetComponent<T>();
                }
            }
            return null;
        }

        /// <summary>
        /// Chooses the child name: null or empty falls back to the field name, and "/" becomes the
        /// empty string, which the component lookups treat as the parent itself. Example: field
        /// "icon" with nameAtt null gives "icon"; with "/" it gives "".
        /// </summary>
        public static String ResolveAttributeName(String nameAtt, String fieldName)
        {
            if(nameAtt != null && !string.IsNullOrEmpty(nameAtt))
            {
                if(nameAtt.Equals("/"))
                {
                    return "";
                }else
                {
                    return nameAtt;
                }            
            }else
            {
                return fieldName;
            }
        }

        /// <summary>
        /// Same lookup as SGetChildComponent, but with the component type supplied at run time, as
        /// reflection provides it.
        /// </summary>
        public static Component NGUIGetChildMonoComponent(Type monoType, string name, ForwardMessageOnNguiWndEvent guiEvent, UnityEngine.Transform parentTransform)
        {
            if (parentTransform != null)
            {
                UnityEngine.Transform etranObj = null;
                if (!string.IsNullOrEmpty(name))
                {
                    etranObj = parentTransform.Find(name);
                }
                else
                {
                    etranObj = parentTransform;
                }

                if (etranObj != null)
                {
                    return etranObj.GetComponent(monoType);
                }
            }
            return null;
        }

        private static Component GetComponentByAttributeName(Type monoType,String fieldInfoName, string nameAtt, ForwardMessageOnNguiWndEvent guiEvent, UnityEngine.Transform parentTransform)
        {
            // Used both for single component fields and for each list item, so OnComponentBind
            // sees every lookup together with its callback delegate.
            Component component = NGUIGetChildMonoComponent(monoType, ResolveAttributeName(nameAtt, fieldInfoName), guiEvent, parentTransform);
            if(OnComponentBind != null)
            {
                OnComponentBind(component, guiEvent);
            }
            return component;
        }

        private static void SetMonoFieldInfoByAttributeName(Type monoType,object classDataInstance, FieldInfo fieldInfo, string nameAtt, ForwardMessageOnNguiWndEvent guiEvent, UnityEngine.Transform parentTransform)
        {          
             Component component = GetComponentByAttributeName(monoType, fieldInfo.Name, 
                 nameAtt, 
                 guiEvent, 
                 parentTransform);

            // A missing component leaves the field's current value in place instead of writing
            // null.
            if (component != null)
            {
                fieldInfo.SetValue(classDataInstance, component); 
            }
        }

        /// <summary>
        /// Compile-time typed counterpart of SetMonoFieldInfoByAttributeName; the bind hook runs
        /// here too, before the null check.
        /// </summary>
        private static void SetFieldInfoByAttributeName<T>(object classDataInstance, FieldInfo fieldInfo, string nameAtt, ForwardMessageOnNguiWndEvent guiEvent, UnityEngine.Transform parentTransform) where T : UnityEngine.Component
        {
            T component =
                SGetChildComponent<T>(ResolveAttributeName(nameAtt, fieldInfo.Name), guiEvent, parentTransform);

            if(OnComponentBind != null)
            {
                OnComponentBind(component, guiEvent);
            }

            if (component != null)
            {                
                fieldInfo.SetValue(classDataInstance, component);
            }
        }

        public static GameObject GetGameObjectByAttributeName(String fieldInfoName, string nameAtt, UnityEngine.Transform parentTransform)
        {
            GameObject gObject = null;
            // Resolves the name itself: a non-empty nameAtt is passed to Find as given, otherwise
            // the field name is; returns null when the parent or child is missing.
            if (nameAtt != null && !string.IsNullOrEmpty(nameAtt))
            {
                if (parentTransform != null)
                {
                    UnityEngine.Transform etranObj = null;
                    etranObj = parentTransform.Find(nameAtt);
                    if (etranObj != null)
                    {
                        gObject = etranObj.gameObject;
                    }
                }
            }
            else
            {
                if (parentTransform != null)
                {
                    UnityEngine.Transform etranObj = null;
                    etranObj = parentTransform.Find(fieldInfoName);
                    if (etranObj != null)
                    {
                        gObject = etranObj.gameObject;
                    }
                }
            }

            return gObject;
        }

        private static void SetGameObjectFieldInfoByAttributeName(object classDataInstance, FieldInfo fieldInfo, string nameAtt, UnityEngine.Transform parentTransform)
        {
            GameObject gObject = null;
            if(parentTransform != null)
            {
                Transform goTran = parentTransform.Find(ResolveAttributeName(nameAtt, fieldInfo.Name));
                if(goTran != null)
                {
                    gObject = goTran.gameObject;
                }
            }
            // Writes only when a child was found, so an unmatched name keeps the field's existing
            // value.
            if (gObject != null)
            {
                fieldInfo.SetValue(classDataInstance, gObject);
            }
        }

        /// <summary>
        /// 根据对象声明的属性进行映射数据
        /// </summary>
        /// <param name="classDataInstance"></param>
        /// <param name="eventHandleInstance"></param>
        /// <param name="parent"></param>
        public static void ProcessAutoMapping(object classDataInstance, object eventHandleInstance, UnityEngine.Transform parent, string parentCallBackName="")
        {           
            // Private fields declared in base classes are not returned by GetFields, so they are
            // never mapped; static fields with the attribute are set as well.
            FieldInfo[] fieldInfos = classDataInstance.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            for(int i = 0;i < fieldInfos.Length; i ++)
            {
                object[] atts = fieldInfos[i].GetCustomAttributes(true);
                if(atts.Length > 0)
                {
                    bool find = false;
                    AutoMapping AM = null;
                    foreach(var obj in atts)
                    {
                        // Exact type match, so a class derived from AutoMapping is not recognised;
                        // the first match wins.
                        if (obj.GetType() == typeof(AutoMapping))
                        {
                            AM = (AutoMapping)obj;
                            find = true;
                            break;
                        }
                    }

                        if (find)
                        {
                            string callBackName = "";
                            // A field without its own callback inherits the one passed down from
                            // the enclosing field, so components inside a nested object or list
                            // item that name none report to the parent's method.
                            if (!string.IsNullOrEmpty(AM.CallbackName))
                            {
                                callBackName = AM.CallbackName;
                            }
                            else
                            {
                                callBackName = parentCallBackName;
                            }

                            // Branch order: component types, then GameObject, then the
                            // OnAutoMappingCallBack hook, then List<>, and any other type is
                            // created and mapped recursively as a nested class.
                            if (fieldInfos[i].FieldType.IsSubclassOf(typeof(UnityEngine.Component)))
                            {
                                    ForwardMessageOnNguiWndEvent guiEventFromMethodInfo = null;
                                    if (!string.IsNullOrEmpty(callBackName))
                                    {
                                        // The method is looked up on eventHandleInstance, not on
                                        // classDataInstance; if none is found the delegate stays
                                        // null and the component is still bound.
                                        MethodInfo methodInfo = eventHandleInstance.GetType().GetMethod(callBackName,
                                            BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                                        if (methodInfo != null)
                                        {
                                            guiEventFromMethodInfo = (ForwardMessageOnNguiWndEvent)
                                                Delegate.CreateDelegate(typeof(ForwardMessageOnNguiWndEvent), eventHandleInstance, methodInfo.Name);
                                        }
                                    }
                                
                                    SetMonoFieldInfoByAttributeName(fieldInfos[i].FieldType, classDataInstance, fieldInfos[i], AM.ObjectName, guiEventFromMethodInfo, parent);
                            }
                            else if (fieldInfos[i].FieldType == typeof(UnityEngine.GameObject))
                            {
                                SetGameObjectFieldInfoByAttributeName(classDataInstance, fieldInfos[i], AM.ObjectName, parent);
                            }
                            else
                            {
                                // The hook runs before the List<> check, so returning true for a
                                // list field stops it from being built here.
                                if (OnAutoMappingCallBack != null && OnAutoMappingCallBack(fieldInfos[i],AM,classDataInstance,eventHandleInstance,parent))
                                {

                                }
                                else
                                {
                                    if (fieldInfos[i].FieldType.IsGenericType && fieldInfos[i].FieldType.GetGenericTypeDefinition() == typeof(List<>))
                                    {
                                        // A new list is built on each call and replaces whatever
                                        // the field held.
                                        IList list = (IList)Activator.CreateInstance(fieldInfos[i].FieldType);
                                        Type[] argTypes = fieldInfos[i].FieldType.GetGenericArguments();
                                        object readyValue = list;
                                        if (argTypes.Length == 1)
                                        {
                                            // Example: ObjectName "Slot" with ArrayIndexSize 3
                                            // looks up Slot0, Slot1 and Slot2; with no ObjectName
                                            // and field "items", items0 to items2. ArrayIndexSize
                                            // 0 yields an empty list.
                                            for (int Index = 0; Index < AM.ArrayIndexSize; Index++)
                                            {
                                                // no object name: the lookups fall back to the field name plus the index
                                                string indexName = string.IsNullOrEmpty(AM.ObjectName) ? null : AM.ObjectName + Index.ToString();
                                                if (argTypes[0].IsSubclassOf(typeof(UnityEngine.Component)))
                                                {
                                                  // Pushed only around the lookup, so OnComponentBind
                                                  // handlers can read AutoMappingUtil.EventIndex for
                                                  // this slot.
                                                  PushEventIndex(Index);
                                                ForwardMessageOnNguiWndEvent guiEventFromMethodInfo = null;
                                                    if (!string.IsNullOrEmpty(callBackName))
                                                    {
                                                        MethodInfo methodInfo = eventHandleInstance.GetType().GetMethod(callBackName,
                                                            BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                                                        if (methodInfo != null)
                                                        {
                                                            guiEventFromMethodInfo = (ForwardMessageOnNguiWndEvent)
                                                                Delegate.CreateDelegate(typeof(ForwardMessageOnNguiWndEvent), eventHandleInstance, methodInfo.Name);
                                                        }
                                                    }


                                                    Component component = GetComponentByAttributeName(argTypes[0], fieldInfos[i].Name + Index.ToString(),
                                                        indexName,
                                                        guiEventFromMethodInfo,
                                                       parent);

                                                  PopEventIndex();
                                                  // Null results are added too, keeping each list
                                                  // position equal to its Index; the GameObject branch
                                                  // does the same.
                                                  list.Add(component);
                                                }
                                                else if(argTypes[0] == typeof(UnityEngine.GameObject))
                                                {
                                                    GameObject gObject = GetGameObjectByAttributeName(fieldInfos[i].Name + Index.ToString(),
                                                       indexName,
                                                       parent);
                                                    list.Add(gObject);
                                                }
                                                else
                                                {                                              
                                                    // Each item is created even when no child matches,
                                                    // so the list still gets ArrayIndexSize entries; the
                                                    // type needs a parameterless constructor, and parent
                                                    // must be non-null for Find.
                                                    object itemObj = Activator.CreateInstance(argTypes[0]);
                                                    GameObject gObject = null;
                                                    Transform goTran = parent.Find(ResolveAttributeName(indexName, fieldInfos[i].Name + Index.ToString()) );                                                       
                                                        if (goTran != null)
                                                        {
                                                            gObject = goTran.gameObject;
                                                        }
                                                    
                                                    if (gObject != null)
                                                    {
                                                        // Pushing Index around the recursive call lets the
                                                        // bind hook tell which slot the item's components
                                                        // belong to.
                                                        PushEventIndex(Index);
                                                        ProcessAutoMapping(itemObj, eventHandleInstance, gObject.transform, callBackName);
                                                        PopEventIndex();
                                                    }

                                                    list.Add(itemObj);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            return;
                                        }

                                        if(readyValue != null)
                                        {
                                            fieldInfos[i].SetValue(classDataInstance, readyValue);
                                        }
                                    }
                                    else
                                    {
                                        object readyValue = null;
                                        // The nested object is created and assigned even when its
                                        // child Transform is missing, leaving its own fields at
                                        // their defaults.
                                        readyValue = Activator.CreateInstance(fieldInfos[i].FieldType);
                                        Transform goTran = parent.Find(ResolveAttributeName(AM.ObjectName, fieldInfos[i].Name));

                                        if (readyValue != null)
                                        {
                                            if (goTran != null)
                                            {
                                                ProcessAutoMapping(readyValue, eventHandleInstance, goTran, callBackName);
                                            }
                                            fieldInfos[i].SetValue(classDataInstance, readyValue);
                                        }
                                    }
                                }
                                
                            }
                        }
                }
            }      
        }

        /// <summary>
        /// 把一个字符串解析为字符串
        /// </summary>
        /// <param name="value"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static string ParseStringToString(string value, string defaultValue = "")
        {
            // Null and empty both give defaultValue; a whitespace-only string is returned
            // unchanged.
            if (string.IsNullOrEmpty(value))
            {
                return defaultValue;
            }
            return value;
        }

        /// <summary>
        /// 把一个字符串解析成整形
        /// </summary>
        /// <param name="value"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static int ParseStringToInt(string value, int defaultValue = 0)
        {
            int ret = defaultValue;

            // TryParse writes 0 to ret on failure, so the default is restored afterwards. Example:
            // "12a" with default 5 gives 5, and "2147483648" overflows int and also gives 5.
            // Parsing uses the current culture.
            if (!int.TryParse(value, out ret))
            {
                ret = defaultValue;
            }

            return ret;
        }

        /// <summary>
        /// 把一个字符串解析成单精度浮点数
        /// </summary>
        /// <param name="value"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static float ParseStringToFloat(string value, float defaultValue = 0f)
        {
            float ret = defaultValue;

            // Invariant culture with thousands separators and exponents: "1,234.5" parses to
            // 1234.5 and "1e3" to 1000 whatever the device locale.
            if (!float.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out ret))
            {
                ret = defaultValue;
            }

            return ret;
        }

        /// <summary>
        /// 把一个字符串解析成双精度浮点数
        /// </summary>
        /// <param name="value"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static double ParseStringToDouble(string value, double defaultValue = 0f)
        {
            double ret = defaultValue;

            if (!double.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out ret))
            {
                ret = defaultValue;
            }

            return ret;
        }

        /// <summary>
        /// 把一个字符串解析成整形
        /// </summary>
        /// <param name="value"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static ulong ParseStringToUInt64(string value, ulong defaultValue = 0)
        {
            ulong ret = defaultValue;

            // Negative text such as "-1" fails to parse and returns defaultValue.
            if (!ulong.TryParse(value, out ret))
            {
                ret = defaultValue;
            }

            return ret;
        }

        /// <summary>
        /// 把一个字符串解析成整形
        /// </summary>
        /// <param name="value"></param>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static Int64 ParseStringToInt64(string value, Int64 defaultValue = 0)
        {
            Int64 ret = defaultValue;

            // Same fallback as ParseStringToInt, with the wider Int64 range and the current
            // culture.
            if (!Int64.TryParse(value, out ret))
            {
                ret = defaultValue;
            }

            return ret;
        }

        /// <summary>
        /// 根据对象声明的属性进行映射数据
        /// </summary>        
        private static void SetFieldInfoByXML(object classDataInstance, FieldInfo fieldInfo, AutoMappingGameData AM,System.Xml.XmlAttributeCollection xmlAC, String prefixName="")
        {
            object fieldValue = null;
            String nodeName = AM.ObjectName;            
            if (string.IsNullOrEmpty(nodeName))
            {
                nodeName = fieldInfo.Name;
            }            
            // The prefix carries list positions from enclosing lists. Example: prefix "reward1_"
            // and field "count" read attribute "reward1_count".
            nodeName = prefixName + nodeName;
            if (fieldInfo.FieldType == typeof(string))
            {
                // A missing attribute writes an empty string here, and zero in the numeric
                // branches below, overwriting any value the field already had.
                System.Xml.XmlNode attribute = xmlAC.GetNamedItem(nodeName);

                if (attribute != null)
                {
                    // Turns the two-character sequence backslash-n written in the XML into a real
                    // line break.
                    fieldValue = ParseStringToString(attribute.Value).Replace("\\n", "\n");
                }
                else
                {
                    fieldValue = "";
                }
            }
            else if (fieldInfo.FieldType == typeof(int))
            {
                System.Xml.XmlNode attribute = xmlAC.GetNamedItem(nodeName);
                if (attribute != null)
                {                    
                    fieldValue = ParseStringToInt(attribute.Value);                    
                }
                else
                {
                    fieldValue = 0;
                }
            }
            else if (fieldInfo.FieldType == typeof(Int64))
            {
                System.Xml.XmlNode attribute = xmlAC.GetNamedItem(nodeName);
                if (attribute != null)
                {
                    fieldValue = ParseStringToInt64(attribute.Value);
                }
                else
                {
                    fieldValue = (Int64)0;
                }
            }
            else if (fieldInfo.FieldType == typeof(UInt64))
            {
                System.Xml.XmlNode attribute = xmlAC.GetNamedItem(nodeName);
                if (attribute != null)
                {
                    fieldValue = ParseStringToUInt64(attribute.Value);
                }
                else
                {
                    fieldValue = (UInt64)0;
                }
            }
            else if (fieldInfo.FieldType == typeof(float))
            {
                System.Xml.XmlNode attribute = xmlAC.GetNamedItem(nodeName);
                if (attribute != null)
                {
                    fieldValue = ParseStringToFloat(attribute.Value);
                }
                else
                {
                    fieldValue = 0f;
                }
            }
            else if (fieldInfo.FieldType == typeof(double))
            {
                System.Xml.XmlNode attribute = xmlAC.GetNamedItem(nodeName);
                if (attribute != null)
                {
                    fieldValue = ParseStringToDouble(attribute.Value);
                }
                else
                {
                    fieldValue = 0d;
                }
            }
            else
            {
                if (fieldInfo.FieldType.IsGenericType && fieldInfo.FieldType.GetGenericTypeDefinition() == typeof(List<>))
                {
                    IList list = (IList)Activator.CreateInstance(fieldInfo.FieldType);
                    Type[] argTypes = fieldInfo.FieldType.GetGenericArguments();
                    fieldValue = list;
                    if (argTypes.Length == 1)
                    {
                        // Items are read from the same attribute collection with prefix nodeName +
                        // Index + "_": for field "items" with ArrayIndexSize 2, item field "id"
                        // reads items0_id and items1_id, and a list inside extends it to
                        // items0_sub1_id.
                        for (int Index = 0; Index < AM.ArrayIndexSize; Index++)
                        {
                            object itemObj = Activator.CreateInstance(argTypes[0]);
                            ProcessAutoMappingXML(itemObj, xmlAC, nodeName + Index+"_");                            
                            list.Add(itemObj);
                        }
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    // Field types not handled above are left untouched.
                    return;
                }
            }

            if (fieldValue != null)
            {
                fieldInfo.SetValue(classDataInstance, fieldValue);
            }
        }

        /// <summary>
        /// 根据对象声明的属性进行映射数据
        /// </summary>
        /// <param name="classDataInstance"></param>
        /// <param name="xmlAC"></param>
        /// <param name="prefixName"></param>
        public static void ProcessAutoMappingXML(object classDataInstance, System.Xml.XmlAttributeCollection xmlAC, String prefixName="")
        {
            // Only fields carrying an exact AutoMappingGameData attribute are read; all others
            // keep their values.
            FieldInfo[] fieldInfos = classDataInstance.GetType().GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            for (int i = 0; i < fieldInfos.Length; i++)
            {
                object[] atts = fieldInfos[i].GetCustomAttributes(true);
                if (atts.Length > 0)
                {
                    bool find = false;
                    AutoMappingGameData AM = null;
                    foreach (var obj in atts)
                    {
                        if (obj.GetType() == typeof(AutoMappingGameData))
                        {
                            AM = (AutoMappingGameData)obj;
                            find = true;
                            break;
                        }
                    }                  
                        if (find)
                        {
                            SetFieldInfoByXML(classDataInstance, fieldInfos[i], AM, xmlAC,prefixName);
                        }                   
                }
            }
        }


    }

    /// <summary>
    /// 自动化映射关系 
    /// 如果需要规范化成员变量名称,就需要给这个类使用这个属性或者在自动映射时找不到关系自动变量的名称
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = false)]
    public class AutoMapping : Attribute
    {
        /// <summary>
        /// Child name or path under the parent Transform; null or empty means the field name, and
        /// "/" means the parent itself for component fields.
        /// </summary>
        public string ObjectName;
        /// <summary>
        /// Name of a method on the event handler object matching ForwardMessageOnNguiWndEvent; null
        /// inherits the enclosing field's callback.
        /// </summary>
        public string CallbackName;
        /// <summary>
        /// Number of indexed children looked up for a List field; other field kinds ignore it.
        /// </summary>
        public int ArrayIndexSize; //数组层级关系　没有层级关系则设置为0

        public AutoMapping(string objectName = null, string callback = null, int arrayIndexSize = 0)
        {
            CallbackName = callback; ObjectName = objectName; ArrayIndexSize = arrayIndexSize;
        }

        /// <summary>
        /// Leaves CallbackName null, so the callback comes from the enclosing field, if it has one.
        /// </summary>
        public AutoMapping(string objectName, int arrayIndexSize)
        {
            ObjectName = objectName; ArrayIndexSize = arrayIndexSize;
        }

        // other names the windows use
        public string Path { get { return ObjectName; } set { ObjectName = value; } }
        /// <summary>
        /// EventClick and EventCallBack both write CallbackName, so setting both in one attribute
        /// keeps only one of the values.
        /// </summary>
        public string EventClick { get { return CallbackName; } set { CallbackName = value; } }
        public string EventCallBack { get { return CallbackName; } set { CallbackName = value; } }
        public int MaxLookUpNum { get { return ArrayIndexSize; } set { ArrayIndexSize = value; } }
    }

    /// <summary>
    /// 自动化映射XMl结构数据到内存
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, Inherited = false)]
    public class AutoMappingGameData : Attribute
    {
        /// <summary>
        /// XML attribute name placed after the prefix; null or empty means the field name.
        /// </summary>
        public string ObjectName;
        /// <summary>
        /// Item count for List fields; 0 gives an empty list.
        /// </summary>
        public int ArrayIndexSize; //数组层级关系　没有层级关系则设置为0
        public AutoMappingGameData(string objectName, int arrayIndexSize)
        {
            ArrayIndexSize = arrayIndexSize; ObjectName = objectName;
        }
        public AutoMappingGameData(string objectName)
        {
            ArrayIndexSize = 0; ObjectName = objectName;
        }

        /// <summary>
        /// Leaves ObjectName null and ArrayIndexSize 0, so the field name is used and lists stay
        /// empty.
        /// </summary>
        public AutoMappingGameData() { }
    }
}
