/*
 * Models a managed object named by a target DN (tDn). Static metadata describes its eight
 * properties, constructors attach it under a parent object, and XML is read and written in both
 * directions. LoadFromXml copies element attributes into private fields and keeps unrecognized or
 * unparsable attributes in xtraProperty. It then builds child objects through ClassFactory,
 * reading from the same reader. WriteXml emits the fields back as attributes and hands children to
 * childWriteXml; the public properties only have getters, so the fields declared here are filled
 * by XML loading or by the tDn constructor.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    ///<summary>
    ///Dot1p Egress Rule Collision Pool
    ///A class that represents the most specific relation between the dot1p values at ingress and egress. This class is not usually instantiated. However, if it is, it must be instantiated using the tDn property of one of its parent objects.
    ///</summary>
    public class QospRtDot1pRuleAtt : ManagedObject
    {
        
        #region Standard Constraints
        
        /// <summary>
        /// Meta's accessPrivilege list is a separate array with the same two entries, so changing
        /// this public, non-readonly array does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege =  
        {
            "access-qos",
            "admin",
        };
        #endregion

        #region Property MetaDataConstructer
        /// <summary>
        /// Each descriptor gives the class-side name, the XML attribute name, the value type, the
        /// version and the access type, and ends with a range string.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// The pattern expects a year-month-day, a T, then hh:mm:ss with month 01-12 and hour
        /// 00-23. Three-digit milliseconds and an offset are optional, and the offset must begin
        /// with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// Up to three comma-joined words from created, modified and deleted match, for example
        /// "created,modified", and so does the empty string; Status is the only ReadWrite
        /// descriptor here.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { @"0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "l2CktEp", "unspecified", "vlanCktEp", "vxlanCktEp" }, new string[] { @"0-4294967295" });
        /// <summary>
        /// TDn is the single Naming property, and both MakeRn and the rn template in Meta build the
        /// relative name from it.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { @"0-4294967295" });
        /// <summary>
        /// The range string is 1-4096, but LoadFromXml stores any value that XmlConvert can parse
        /// as a uint.
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { @"1-4096" });
        #endregion
        public static readonly AciMoMeta Meta = new AciMoMeta(
        /* Meta */ "QospRtDot1pRuleAtt",
        /* xmlName */ "qospRtDot1pRuleAtt",
        /* rn[] */ "rtl2Dot1pRuleAtt-{[TDn]}",
        /* version */ _VersionMeta.Version102j,
        /* access */ AciMoMeta.AccessType.OutputOnly,
        /* parent[] */ new string[]{},
        /* accessPrivilege[] */ new string[]{"access-qos", "admin"},
        /* property[] */ new AciPropertyMeta[]{DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta,TSKeyMeta});
        
        #region Constructors

        /// <summary>
        /// <para> Constructor of class 'QospRtDot1pRuleAtt'. </para>
        /// </summary>
        public QospRtDot1pRuleAtt() :
        base()
        {
        }
        /// <summary>
        /// For normal cretion of sub object ,you can just provide its parent MO instance
        /// The 'rn' will auto generate by aci SDK
        /// </summary>
        public QospRtDot1pRuleAtt(ManagedObject pMo) : base()
        {
            // A null pMo throws a NullReferenceException no later than the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Creates the object under its parent MO with the given target DN as naming property.
        /// </summary>
        public QospRtDot1pRuleAtt(ManagedObject pMo, string tDn) : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is assigned after AddManagedObject has run, so that call sees this object with
            // tDn still null.
            this.tDn = tDn;
        }
        #endregion
        #region SDK consume method ,which SDK users no needs to know

        /// <summary>
        /// Assigns the whole mask at once, overwriting any earlier value of dirtyMask0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        //=============================================================
        //             Managed Object's property managing methods
        //=============================================================
        private const uint FLD_MASK0 = 15u;

        private static Dictionary<string, int> _PropMap;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Stays 0 until a tSKey attribute is loaded, so WriteXml then emits "0".
        /// </summary>
        private uint tSKey;

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        public uint TSKey
        {
            get
            {
                return this.tSKey;
            }
        }

        /// <summary>
        /// Appends mo directly and does not call SetParentManagedObject on it, unlike the
        /// constructors, which link their own parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "qospRtDot1pRuleAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object that IsDirty reports as clean writes nothing,
            // neither an element nor its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return ;
            w.WriteStartElement(localName);
            // Every attribute is written only when option is the enum's zero value; any other
            // option that passes the dirty check produces a bare element that still holds
            // children.
            if (0 == option)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (0 == option) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (0 == option)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (0 == option)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (0 == option) {
                // When rn is empty and dn is set, rn is taken from dn by deleting everything up to
                // the last slash outside square brackets. For dn "uni/x/rtl2Dot1pRuleAtt-[uni/y]"
                // this gives "rtl2Dot1pRuleAtt-[uni/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (0 == option)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (0 == option)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (0 == option)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (0 == option)
            {
                w.WriteAttributeString("tSKey", XmlConvert.ToString(this.tSKey));
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read while the reader is still on the element, because after
            // MoveToNextAttribute it sits on an attribute node and the flag no longer describes
            // the element.
            bool isEmptyEle = r.IsEmptyElement;
            SetHandle(Acihandle);
            # region Get Properties from attribute

            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "rn":
                        // The fallback needs dn to be read first; if the dn attribute comes after
                        // rn, dn is still empty here and rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ?  Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "tCl":
                        this.tCl = r.Value;
                        break;
                    case "tDn":
                        this.tDn = r.Value;
                        break;
                    case "tSKey":
                        // Text that is not a valid unsigned 32-bit number, such as "-1" or
                        // "4294967296", throws here and is handled by the catch below.
                        this.tSKey = XmlConvert.ToUInt32(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept under their name with the first letter
                        // capitalized.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // A failing case stores the raw text under the capitalized name instead. A bad
                    // tSKey therefore leaves the tSKey field unchanged and shows up as the
                    // xtraProperty entry "TSKey".
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            #endregion

            // A self-closing element has no content or end tag, so reading on would consume the
            // parent's following nodes.
            if (isEmptyEle) {
                return ;
            }
            #region Get child list from XML childNodes

            // The first EndElement reached is this element's own end tag, provided each child
            // loader consumes its subtree through its end tag, as this one does.
            while (r.Read())
            {
                if (System.Xml.XmlNodeType.EndElement == r.NodeType) {
                    return;
                }

                // Whitespace, text, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }

                dynamic xtraChildMo = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it loads, so it remains there even if its
                // loading throws partway.
                this.child.Add(((AciBase)xtraChildMo));
                xtraChildMo.LoadFromXml(r, Acihandle);
            }
            #endregion

        }
        public override string MakeRn()
        {
            // A tDn of "uni/a" gives "rtl2Dot1pRuleAtt-[uni/a]", and a null tDn formats as empty,
            // giving "rtl2Dot1pRuleAtt-[]".
            return string.Format("rtl2Dot1pRuleAtt-[{0}]", this.tDn);
        }
        public string MakePDn()
        {
            // string.Format with no arguments returns its format text, so this is always the
            // literal None.
            return string.Format("None");
        }
        #endregion
    }
}
