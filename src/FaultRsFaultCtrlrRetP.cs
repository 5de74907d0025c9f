/*
 * Holds a managed object whose fifteen XML attributes are stored as plain strings, and converts
 * between that object and an XML element. Reading goes through LoadFromXml: known attributes fill
 * fields, unknown ones go to xtraProperty, and nested elements become children built by
 * ClassFactory and loaded in turn. Writing goes through WriteXml, which uses the element name
 * faultRsFaultCtrlrRetP, emits the attributes and then lets childWriteXml write the children. The
 * getters expose the fields with no way to set them from outside. The static metadata entries and
 * Meta record each attribute's access and allowed values.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// The dn, rn and status values are inherited from ManagedObject. The remaining twelve
    /// attribute fields are declared in this class.
    /// </summary>
    public class FaultRsFaultCtrlrRetP: ManagedObject
    {

	public FaultRsFaultCtrlrRetP()
        {
        }

	/// <summary>
	/// Sets the parent before registering this object with it through AddManagedObject. That call
	/// is made on pMo, so pMo must not be null.
	/// </summary>
	public FaultRsFaultCtrlrRetP(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }        

        /// <summary>
        /// Holds the same single privilege that Meta lists, so change both together.
        /// </summary>
        public static string[] AccessPrivilege ={"admin"};

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 instead of adding bits, clearing anything outside
        /// the mask. With the Dirty option, WriteXml checks IsDirty before it writes anything.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        /// <summary>
        /// MarkDirty is the only place in this class that reads this constant.
        /// </summary>
        private const uint FLD_MASK0 = 0x000f;

        /// <summary>
        /// Not public and absent from Meta's property list. LoadFromXml and WriteXml still handle
        /// it like every other attribute.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Read-only, like every getter that follows. The backing fields are assigned only in
        /// LoadFromXml and remain null when the attribute is missing.
        /// </summary>
        public string ForceResolve
        {
            get
            {
                return this.forceResolve;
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

        public string RType
        {
            get
            {
                return this.rType;
            }
        }

        public string State
        {
            get
            {
                return this.state;
            }
        }

        public string StateQual
        {
            get
            {
                return this.stateQual;
            }
        }

        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        public string TContextDn
        {
            get
            {
                return this.tContextDn;
            }
        }

        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        public string TRn
        {
            get
            {
                return this.tRn;
            }
        }

        public string TType
        {
            get
            {
                return this.tType;
            }
        }
        
        /// <summary>
        /// Adds to the inherited child list without setting the child's parent. The cast throws
        /// InvalidCastException when mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Supplies the element name faultRsFaultCtrlrRetP and forwards to the named overload.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "faultRsFaultCtrlrRetP", option);
        }

        /// <summary>
        /// Method WriteXml
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // When writing only dirty objects, a clean one returns before starting its element, so
            // neither it nor any of its children appears in the output.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by the All option. Under Dirty, a dirty object yields an
            // element with no attributes around its children's output.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }
            if (option == WriteXmlOption.All)
            {
                    // An empty rn with a non-empty dn is replaced by the part of dn after its last
                    // slash that lies outside square brackets; the named group d counts open
                    // brackets. For example, r/s/t gives t, while r/y-[m/n] gives y-[m/n]. The
                    // result is written but rn itself is left unchanged.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option == WriteXmlOption.All)
            {
                // Comes from the base class; StatusMeta is the only entry below with ReadWrite
                // access.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", this.tContextDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", this.tRn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }            
            // Attributes have to be finished before childWriteXml, because XmlWriter throws if an
            // attribute follows child content. The end tag then closes this element.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Method LoadFromXml
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before moving to attributes, since XmlReader.IsEmptyElement returns false while
            // the reader sits on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            // This handle is handed on to every child created in the loop below.
            SetHandle(Acihandle);
            
            // Steps through the attributes in the order they appear. Read later continues from the
            // last one into the element's content.
            while (r.MoveToNextAttribute())
            {
                try
                {
                // Each matched name stores its raw string; nothing here checks it against the
                // metadata below.
                switch(r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "forceResolve":
                        this.forceResolve = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "rType":
                        this.rType = r.Value;
                        break;
                    case "rn":
                        // Falls back to the tail of dn with the same regex as WriteXml when rn is
                        // empty. dn is read at this point, so the fallback needs the dn attribute
                        // to come first; otherwise an empty string is kept.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                        break;
                    case "state":
                        this.state = r.Value;
                        break;
                    case "stateQual":
                        this.stateQual = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "tCl":
                        this.tCl = r.Value;
                        break;
                    case "tContextDn":
                        this.tContextDn = r.Value;
                        break;
                    case "tDn":
                        this.tDn = r.Value;
                        break;
                    case "tRn":
                        this.tRn = r.Value;
                        break;
                    case "tType":
                        this.tType = r.Value;
                        break;
                    default:
                        // Other attribute names are saved in xtraProperty under
                        // Utils.FirstCharUpper of the name, and this class's WriteXml never emits
                        // them.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                // Catches any exception from the switch, including one from Add, and stores the
                // value through xtraProperty's indexer under the same key.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content to read. Continuing would pull in nodes that
            // belong to the parent.
            if (isEmptyElement)
            {
                return;
            }
            
            // Skips non-element nodes and returns at the first end tag. This expects each child's
            // LoadFromXml to stop on that child's own last node, so the end tag found here closes
            // this element.
            while (r.Read())
            {
                if(r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory picks the child's class from the element name. The child is added
                // to the list before it loads, so a failure during loading still leaves it in the
                // list.
                AciBase aciobj = ClassFactory.CreateObject(r.Name);                
                this.child.Add(aciobj);
                aciobj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always yields the string None, because the format has no placeholder and pDn is ignored.
        /// </summary>
        public string MakePDn()
        {
            string pDn = "";
            return string.Format("None", pDn);
        }

        /// <summary>
        /// The identifier entries DnMeta, RnMeta, TContextDnMeta and TDnMeta pass 0 and 256, and
        /// TRnMeta passes 0 and 512. The word-list entries pass null in those positions.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The timestamp pattern wants year, month 01 to 12, day 00 to 31, T, hour 00 to 23,
        /// minutes and seconds. It allows an optional .fff fraction and +hh:mm offset, and also
        /// lists the word never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows at most three comma-joined words from created, modified and deleted,
        /// for example deleted or created,modified, and also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// For tCl, the allowed words include faultCtrlrRetP.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","faultCtrlrRetP","unspecified"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});
        

        /// <summary>
        /// The second name matches WriteXml's element name, and the access type is OutputOnly. The
        /// property list covers every written attribute except childAction, in WriteXml's order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultRsFaultCtrlrRetP", "faultRsFaultCtrlrRetP", "rsfaultCtrlrRetP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"admin"},
        new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TContextDnMeta,TDnMeta,TRnMeta,TTypeMeta});
       }
}
