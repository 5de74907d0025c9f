/*
 * Holds a managed object whose fifteen XML attributes are kept as raw strings, and moves them
 * between an XML element and its fields. LoadFromXml copies each known attribute into a field and
 * stores unknown ones in xtraProperty. It then creates one child object through ClassFactory for
 * each nested element and loads that child recursively. WriteXml sends the same attributes out
 * under the element name faultRsEventCtrlrRetP and then hands the children to childWriteXml. The
 * public getters only expose the fields, so loading is the only path in this class that fills
 * them. Static AciPropertyMeta entries and Meta describe each attribute for the rest of the
 * program.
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
    /// The dn, rn and status values come from the base class. The other twelve attribute fields are
    /// declared below.
    /// </summary>
    public class FaultRsEventCtrlrRetP: ManagedObject
    {

	public FaultRsEventCtrlrRetP()
        {
        }

	/// <summary>
	/// Attaches the new object under pMo by recording the parent first and then registering with
	/// it. pMo must not be null, because AddManagedObject is called on it.
	/// </summary>
	public FaultRsEventCtrlrRetP(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }        

        /// <summary>
        /// Matches the privilege list passed to Meta below, so keep the two in step when editing
        /// either one.
        /// </summary>
        public static string[] AccessPrivilege ={"admin"};

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 outright rather than OR-ing bits in, so any bits outside
        /// that mask are cleared. With the Dirty option, WriteXml calls IsDirty before writing
        /// anything.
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
        /// MarkDirty is the only place in this class that uses this mask.
        /// </summary>
        private const uint FLD_MASK0 = 0x000f;

        /// <summary>
        /// Kept protected internal and left out of the property list in Meta. LoadFromXml still
        /// reads it and WriteXml still emits it, just like the public attributes.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Neither this getter nor any below has a setter. Their fields change only inside
        /// LoadFromXml and stay null until a matching attribute is read.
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
        /// Appends straight to the inherited child list without setting a parent. The explicit cast
        /// throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Fixes the element name to faultRsEventCtrlrRetP and delegates to the overload that takes
        /// a name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "faultRsEventCtrlrRetP", option);
        }

        /// <summary>
        /// Method WriteXml
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // With the Dirty option a clean object writes nothing at all, not even an empty
            // element, and its children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written only for the All option. With Dirty on a dirty object, the
            // element is emitted bare and holds only what childWriteXml writes.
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
                    // When rn is empty but dn is set, the regex cuts dn up to its last slash
                    // outside square brackets, using the balancing group d to count bracket depth.
                    // For example, a/b/c gives c, and a/x-[p/q] gives x-[p/q] because the inner
                    // slash sits at depth one. The derived value is only written, never stored
                    // back into rn.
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
                // status is inherited, and its entry StatusMeta is the only one below marked
                // ReadWrite.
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
            // XmlWriter rejects attributes once child content has begun, so every attribute write
            // must come before childWriteXml, and WriteEndElement must come last.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Method LoadFromXml
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured first, because XmlReader.IsEmptyElement reports false once the reader is
            // positioned on an attribute instead of the element.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is later passed to every child loaded below.
            SetHandle(Acihandle);
            
            // Walks the attributes in document order. The later Read call moves on from the last
            // attribute to the element's content.
            while (r.MoveToNextAttribute())
            {
                try
                {
                // Known names overwrite their field with the raw string, with no check against the
                // allowed values or patterns in the metadata below.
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
                        // An empty rn falls back to the tail of dn, using the same regex as
                        // WriteXml. This reads this.dn at this moment, so it only works when the
                        // dn attribute came earlier in the element; otherwise the empty value is
                        // stored.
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
                        // Unrecognised attributes are kept in xtraProperty under
                        // Utils.FirstCharUpper of their name. WriteXml in this class does not
                        // write them out.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                // Any exception raised inside the switch, including one from the Add call, lands
                // here. The value is then written through xtraProperty's indexer under the same
                // key.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so returning here stops the Read loop from
            // consuming the parent's following nodes.
            if (isEmptyElement)
            {
                return;
            }
            
            // Reads nodes until an end tag, skipping text, comments and other non-element nodes.
            // This relies on each child's LoadFromXml leaving the reader on that child's own last
            // node, so the next EndElement seen here is this element's.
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
                // The element name chooses the class through ClassFactory. The child joins the
                // list before it loads, so it stays in the list even if its loading throws
                // partway.
                AciBase aciobj = ClassFactory.CreateObject(r.Name);                
                this.child.Add(aciobj);
                aciobj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal None, because the format string has no placeholder and pDn is never
        /// used.
        /// </summary>
        public string MakePDn()
        {
            string pDn = "";
            return string.Format("None", pDn);
        }

        /// <summary>
        /// DnMeta, RnMeta, TContextDnMeta and TDnMeta pass 0 and 256 as their two numeric
        /// arguments, and TRnMeta passes 0 and 512. The entries with word lists pass null there
        /// instead.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, a T, hours 00 to
        /// 23, then minutes and seconds. An optional three-digit fraction and an optional +hh:mm
        /// offset may follow, and the word never is also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","local","mo","service"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target","defaultValue","mismatch-target","none"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts up to three comma-joined words from created, modified and deleted,
        /// such as created,modified, and it also matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The allowed values for tCl include eventCtrlrRetP.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","eventCtrlrRetP","unspecified"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});
        

        /// <summary>
        /// The second name equals the element name WriteXml uses, and the access type is
        /// OutputOnly. The property list holds every written attribute except childAction, in the
        /// same order WriteXml writes them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FaultRsEventCtrlrRetP", "faultRsEventCtrlrRetP", "rseventCtrlrRetP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts","FaultInst","HealthInst"}, new string[] {"admin"},
        new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TContextDnMeta,TDnMeta,TRnMeta,TTypeMeta});
       }
}
