/*
 * Models a read-only event record that is filled from XML and written back to XML. LoadFromXml
 * copies each attribute of the current element into a private field and then builds every nested
 * element as a child through ClassFactory. WriteXml emits the same fields as attributes, followed
 * by the children. The static property metas describe each attribute's XML name, CLR type, access
 * and validation pattern, and Meta groups them for the class. The fields have only getters, so in
 * the code here their values arrive only through LoadFromXml.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// The dn, rn, status, child, xtraProperty and dirtyMask0 members used below are not declared
    /// in this class and come from the ManagedObject hierarchy.
    /// </summary>
    public class VmmEventRecord : ManagedObject
    {
        /// <summary>
        /// Holds the same single privilege that Meta is constructed with.
        /// </summary>
        public static string[] AccessPrivilege = { "admin"};
        #region VmmEventRecord Constructor

        #region Default Constructor
        /// <summary>
        /// Leaves numeric fields at 0 and string fields at null until LoadFromXml assigns them.
        /// </summary>
        public VmmEventRecord()
        {
        }
        #endregion

        #region Dn Constructor
        /// <summary>
        /// Sets the parent link first and then registers this record with the parent, so both sides
        /// refer to each other once construction ends; a null pMo cannot get past the
        /// AddManagedObject call.
        /// </summary>
        public VmmEventRecord(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion

        #endregion

        #region MakePDn method
        /// <summary>
        /// Ignores all instance state: String.Format with no arguments returns its format text
        /// unchanged, so the result is the literal "None".
        /// </summary>
        public  string MakePDn()
        {
            return String.Format( "None");
        }
        #endregion

        #region Mark functions
        #region Dirty members
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so any bits previously held in dirtyMask0 are
        /// replaced by exactly FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion

        #endregion

        #region PropertyMetaClasses
        /// <summary>
        /// Each meta pairs the CLR property name with the XML attribute name and the CLR type used
        /// when parsing; for example, chainId is parsed with XmlConvert.ToUInt32 in LoadFromXml to
        /// match typeof(uint).
        /// </summary>
        public static readonly AciPropertyMeta ChainIdMeta = new AciPropertyMeta("ChainId", "chainId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CtrlrDnMeta = new AciPropertyMeta("CtrlrDn", "ctrlrDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern admits up to 128 characters drawn from letters, digits, space and the listed
        /// punctuation; for example, "port 1/2 (uplink)" fits, while a double quote or an
        /// apostrophe does not.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta EventDescrMeta = new AciPropertyMeta("EventDescr", "eventDescr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta EventIdMeta = new AciPropertyMeta("EventId", "eventId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta EventRcvdTsMeta = new AciPropertyMeta("EventRcvdTs", "eventRcvdTs", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta EventTsMeta = new AciPropertyMeta("EventTs", "eventTs", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta EventTypeMeta = new AciPropertyMeta("EventType", "eventType", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The listed strings are the textual values this attribute may carry; the field keeps them
        /// as plain strings rather than parsing them into a bool.
        /// </summary>
        public static readonly AciPropertyMeta FromEventMeta = new AciPropertyMeta("FromEvent", "fromEvent", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FromMOMeta = new AciPropertyMeta("FromMO", "fromMO", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta GuidMeta = new AciPropertyMeta("Guid", "guid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern describes a timestamp such as "2020-01-31T23:59:59.123+05:30", where the
        /// milliseconds and the offset are optional; "never" is listed separately because it cannot
        /// match the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 128, @"[a-zA-Z0-9_.:-]+", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta OidMeta = new AciPropertyMeta("Oid", "oid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern accepts up to three comma-joined words from created, modified and deleted,
        /// for example "created,modified", and it also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        #endregion

        #region Meta Data
        /// <summary>
        /// Bundles the 19 property metas above under the XML element name "vmmEventRecord";
        /// childAction has no meta even though it is read and written as an attribute.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VmmEventRecord", "vmmEventRecord", "evtRec", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{ChainIdMeta, CtrlrDnMeta, DescrMeta, DnMeta, EventDescrMeta, EventIdMeta, EventRcvdTsMeta, EventTsMeta, EventTypeMeta, FromEventMeta, FromMOMeta, GuidMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, OidMeta, RnMeta, StatusMeta});
        #endregion

        #region Property Verify

        /// <summary>
        /// Maps each attribute name read or written by this class to a position in alphabetical
        /// order, 20 entries in total, including childAction, which Meta does not list.
        /// </summary>
        private static Dictionary<string, int> propertyIndex = new Dictionary<string,int>()
        {
            {"chainId", 0},
            {"childAction", 1},
            {"ctrlrDn", 2},
            {"descr", 3},
            {"dn", 4},
            {"eventDescr", 5},
            {"eventId", 6},
            {"eventRcvdTs", 7},
            {"eventTs", 8},
            {"eventType", 9},
            {"fromEvent", 10},
            {"fromMO", 11},
            {"guid", 12},
            {"id", 13},
            {"lcOwn", 14},
            {"modTs", 15},
            {"name", 16},
            {"oid", 17},
            {"rn", 18},
            {"status", 19},
        };
        #endregion
        #region Property accessors

        /// <summary>
        /// chainId, eventId and eventType are stored as uint, eventRcvdTs and eventTs as long, and
        /// id as ulong, matching the XmlConvert calls used in LoadFromXml and WriteXml.
        /// </summary>
        private uint chainId;
        public uint ChainId
        {
            get
            {
                return chainId;
            }
        }

        private string childAction;
        /// <summary>
        /// Unlike the other accessors, this one is limited to derived types and the same assembly,
        /// yet its value still round-trips through XML.
        /// </summary>
        protected internal String ChildAction
        {
            get
            {
                return childAction;
            }
        }

        private string ctrlrDn;
        public string CtrlrDn
        {
            get
            {
                return ctrlrDn;
            }
        }

        private string descr;
        public string Descr
        {
            get
            {
                return descr;
            }
        }

        private string eventDescr;
        public string EventDescr
        {
            get
            {
                return eventDescr;
            }
        }

        private uint eventId;
        public uint EventId
        {
            get
            {
                return eventId;
            }
        }

        private long eventRcvdTs;
        public long EventRcvdTs
        {
            get
            {
                return eventRcvdTs;
            }
        }

        private long eventTs;
        public long EventTs
        {
            get
            {
                return eventTs;
            }
        }

        private uint eventType;
        public uint EventType
        {
            get
            {
                return eventType;
            }
        }

        private string fromEvent;
        public string FromEvent
        {
            get
            {
                return fromEvent;
            }
        }

        private string fromMO;
        public string FromMO
        {
            get
            {
                return fromMO;
            }
        }

        private string guid;
        public string Guid
        {
            get
            {
                return guid;
            }
        }

        private ulong id;
        public ulong Id
        {
            get
            {
                return id;
            }
        }

        private string lcOwn;
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        private string modTs;
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        private string name;
        public string Name
        {
            get
            {
                return name;
            }
        }

        private string oid;
        public string Oid
        {
            get
            {
                return oid;
            }
        }
        #endregion

        #region Add Child
        /// <summary>
        /// Appends to the inherited child list without setting the child's parent, unlike the
        /// constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            child.Add(mo);
        }
        #endregion

        #region WriteXml
        /// <summary>
        /// Uses "vmmEventRecord" as the element name, the same XML name that Meta carries.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vmmEventRecord", option);
        }

        /// <summary>
        /// Writes one element, its attributes and then its children, in that order, because an
        /// XmlWriter cannot add attributes to an element after child content has started.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option a record that is not dirty emits nothing at all, and its
            // children are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // Every attribute below is guarded by option == All, so with any other option the
            // element carries no attributes and only childWriteXml contributes content.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("chainId", XmlConvert.ToString(chainId));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ctrlrDn", ctrlrDn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("eventDescr", eventDescr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("eventId", XmlConvert.ToString(eventId));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("eventRcvdTs", XmlConvert.ToString(eventRcvdTs));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("eventTs", XmlConvert.ToString(eventTs));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("eventType", XmlConvert.ToString(eventType));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fromEvent", fromEvent);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fromMO", fromMO);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("guid", guid);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", XmlConvert.ToString(id));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("oid", oid);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            // Children are written after all attributes and before the end element, so they nest
            // inside this record's element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion

        #region LoadFromXml
        /// <summary>
        /// Reads the current element: first its attributes into fields, then each nested element as
        /// a child object, and it returns once this element's end tag has been consumed.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader is positioned on an attribute node.
            bool isEmpty = r.IsEmptyElement;

            // The handle is stored before any children are created and is passed on to each of
            // them below, so the whole loaded tree shares the same handle.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name) {
                        case "chainId":
                            // A value outside 0 to 4294967295 or one that is not numeric throws
                            // here and is diverted to the catch block.
                            chainId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "ctrlrDn":
                            ctrlrDn = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "eventDescr":
                            eventDescr = r.Value;
                            break;
                        case "eventId":
                            eventId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "eventRcvdTs":
                            eventRcvdTs = XmlConvert.ToInt64(r.Value);
                            break;
                        case "eventTs":
                            eventTs = XmlConvert.ToInt64(r.Value);
                            break;
                        case "eventType":
                            eventType = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "fromEvent":
                            fromEvent = r.Value;
                            break;
                        case "fromMO":
                            fromMO = r.Value;
                            break;
                        case "guid":
                            guid = r.Value;
                            break;
                        case "id":
                            id = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "oid":
                            oid = r.Value;
                            break;
                        case "rn":
                            // The fallback to dn only works if the dn attribute appears earlier in
                            // the element than rn; if rn comes first, dn is still unset and the
                            // empty value is stored as is.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Attributes without a field of their own are kept under a name whose
                            // first character is made upper case; if Add throws on a key that
                            // already exists, the catch block overwrites that entry through the
                            // indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A value that fails to convert, such as "abc" or "-1" for chainId, is kept as
                    // a text extra property rather than aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // Return if it is empty element
            if (isEmpty)
                return;

            // After the attribute pass the reader continues through the content; the first
            // EndElement reached at this level is this element's own closing tag, because each
            // child's LoadFromXml consumes its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The child is added to the list before it loads, so it stays attached even if its
                // own loading stops partway.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        #endregion
    }
}
