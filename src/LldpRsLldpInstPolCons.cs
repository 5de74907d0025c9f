/*
 * Holds one relation object's string attributes and serialises them to and from XML. LoadFromXml
 * copies the current element's attributes into the fields, stores unknown names in xtraProperty,
 * and then creates each nested element through ClassFactory and loads it with the same handle.
 * WriteXml emits the attributes in a fixed order before the children, or skips the object entirely
 * when dirty output is requested and it is clean. MakePDn returns a fixed path, and the static
 * metadata fields, gathered into Meta, describe every attribute.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.CSharp;

namespace Calranex.Aci
{
    ///<summary>
    ///Class to declare lldpRsLldpInstPolCons
    ///</summary>
    public class LldpRsLldpInstPolCons:ManagedObject
    {
        /// <summary>
        /// Each field holds the attribute text unconverted and remains null if its attribute was
        /// absent from the loaded element.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Binary 1111, the four lowest bits; MarkDirty assigns it directly to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 =(uint) 0x0000000F;
        /// <summary>
        /// Builds a detached object; nothing is set until LoadFromXml is called.
        /// </summary>
        public LldpRsLldpInstPolCons() : base()
        {
        }
        /// <summary>
        /// Registers the object with pMo in both directions: pMo becomes its parent, and pMo adds
        /// it as a child. A null pMo cannot work, since it is dereferenced.
        /// </summary>
        public LldpRsLldpInstPolCons(ManagedObject pMo) 
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assignment, not a bitwise OR, so every flag in FLD_MASK0 becomes set regardless of the
        /// earlier mask.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Restricted to the assembly and subclasses. No property here has a setter, so values
        /// arrive only through LoadFromXml.
        /// </summary>
        protected internal string ChildAction{ 
            get{ return this.childAction; } 
        }
        public string ForceResolve{ 
            get{ return this.forceResolve; } 
        }
        public string LcOwn{ 
            get{ return this.lcOwn; } 
        }
        public string ModTs{ 
            get{ return this.modTs; } 
        }
        public string RType{ 
            get{ return this.rType; } 
        }
        public string State{ 
            get{ return this.state; } 
        }
        public string StateQual{ 
            get{ return this.stateQual; } 
        }
        public string TCl{ 
            get{ return this.tCl; } 
        }
        public string TDn{ 
            get{ return this.tDn; } 
        }
        public string TType{ 
            get{ return this.tType; } 
        }
        /// <summary>
        /// Appends only; the child's parent link is not set here, unlike in the parent constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "lldpRsLldpInstPolCons", option);
        }
        /// <summary>
        /// A clean object under Dirty produces no output at all. All writes every attribute and
        /// then the children. Any other option writes only a bare element around whatever
        /// childWriteXml emits for that option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && false == IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("childAction", this.childAction);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("dn", this.dn);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("forceResolve", this.forceResolve);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("modTs", this.modTs);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("rType", this.rType);
            // An empty rn with a non-empty dn is rebuilt by removing everything up to the last "/"
            // outside square brackets; the greedy pattern with balancing group d enforces bracket
            // depth zero at the cut. Example: "sys/lldp/inst/rslldpInstPolCons" becomes
            // "rslldpInstPolCons".
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? (Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : this.rn);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("state", this.state);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("stateQual", this.stateQual);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("status", this.status);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("tCl", this.tCl);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("tDn", this.tDn);
            if(WriteXmlOption.All == option)
                w.WriteAttributeString("tType", this.tType);
            // Writing children before the end tag places them inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// The reader must be on this object's start element. Attributes are consumed first, then
        /// child elements until this element's end tag, unless the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken while the reader is still on the element, because after MoveToNextAttribute it
            // sits on attribute nodes, where IsEmptyElement is false.
            System.Boolean root = r.IsEmptyElement; 
            // Passed unchanged to every child below, so the whole loaded subtree shares one
            // handle.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case ("childAction"):
                            this.childAction = r.Value;
                            break;
                        case ("dn"):
                            this.dn = r.Value;
                            break;
                        case ("forceResolve"):
                            this.forceResolve = r.Value;
                            break;
                        case ("lcOwn"):
                            this.lcOwn = r.Value;
                            break;
                        case ("modTs"):
                            this.modTs = r.Value;
                            break;
                        case ("rType"):
                            this.rType = r.Value;
                            break;
                        case ("rn"):
                            // Depends on dn having been read earlier in the attribute sequence; if
                            // rn comes first, an empty rn stays empty.
                            this.rn =String.IsNullOrEmpty(r.Value)&& !String.IsNullOrEmpty(dn) ? (Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")): r.Value ;
                            break;
                        case ("state"):
                            this.state = r.Value;
                            break;
                        case ("stateQual"):
                            this.stateQual = r.Value;
                            break;
                        case ("status"):
                            this.status = r.Value;
                            break;
                        case ("tCl"):
                            this.tCl = r.Value;
                            break;
                        case ("tDn"):
                            this.tDn = r.Value;
                            break;
                        case ("tType"):
                            this.tType = r.Value;
                            break;
                        default:
                            // Unknown names are preserved in xtraProperty under the result of
                            // Utils.FirstCharUpper, so no attribute is lost.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),  r.Value);
                            break;
                    }
                } 
                catch
                {
                    // Handles any exception from the try by storing through the indexer instead of
                    // Add, which for a dictionary means a repeated key takes the latest value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }
            // Empty elements have no end tag, so continuing would read into the parent's content.
            if(root) return;
            while(r.Read())
            {
                // The end tag met here belongs to this element, since nested children, loaded the
                // same way, consume their own end tags.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Non-element nodes such as text and whitespace are ignored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                    // ClassFactory picks the child's type from the element name. The child joins
                    // the list and then loads its own attributes and descendants.
                    AciBase child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// With no format arguments, string.Format returns the text as is, so the parent path is
        /// always "sys/lldp/inst".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/lldp/inst");
        }
        /// <summary>
        /// This array matches the privilege list given to AciMoMeta in Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "access-protocol-l1", "access-protocol-l2", "admin", "fabric-protocol-l1", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2"};
        /*Property Meta*/
        #region Property Meta Details
        #region Distinguished name Property's Meta Information
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,
		new string[]{},  new string[] {"0-4294967295"});
        #endregion
        #region forceResolve Property's Meta Information
        /// <summary>
        /// forceResolve's listed values are the yes/no and true/false spellings plus
        /// "defaultValue". The common range "0-4294967295" spans every unsigned 32-bit value.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {"defaultValue", "false","no","true","yes", }, new string[] {"0-4294967295"});
        #endregion
        #region lcOwn Property's Meta Information
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {"defaultValue", "implicit","local","policy","replica","resolveOnBehalf", }, new string[] {"0-4294967295"});
        #endregion
        #region modTs Property's Meta Information
        /// <summary>
        /// The timestamp form is year-month-day, "T", then hours:minutes:seconds, with optional
        /// milliseconds and an optional "+hh:mm" offset; months run 01-12 and hours 00-23.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
		new string[] {"defaultValue", "never", }, new string[] {"0-4294967295"});
        #endregion
        #region rType Property's Meta Information
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {"defaultValue", "local","mo","service", }, new string[] {"0-4294967295"});
        #endregion
        #region rn Property's Meta Information
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,
		new string[]{},  new string[] {"0-4294967295"});
        #endregion
        #region state Property's Meta Information
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {"defaultValue", "formed","invalid-target","missing-target","unformed", }, new string[] {"0-4294967295"});
        #endregion
        #region stateQual Property's Meta Information
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {"default-target","defaultValue","mismatch-target","none", }, new string[] {"0-4294967295"});
        #endregion
        #region status Property's Meta Information
        /// <summary>
        /// status is writable and takes a comma-joined list of at most three of created, modified
        /// and deleted, for example "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
		new string[] {}, new string[] {"0-4294967295"});
        #endregion
        #region tCl Property's Meta Information
        /// <summary>
        /// lldpInstPol is the listed target class, beside "unspecified" and "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {"defaultValue","lldpInstPol","unspecified"}, new string[] {"0-4294967295"});
        #endregion
        #region tDn Property's Meta Information
        /// <summary>
        /// tDn is flagged ReadWrite in the metadata, though this class fills it only from XML.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256,null,
		new string[]{},  new string[] {"0-4294967295"});
        #endregion
        #region tType Property's Meta Information
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
		new string[] {"all","defaultValue","mo","name"}, new string[] {"0-4294967295"});
        #endregion
        #endregion
        /// <summary>
        /// Records the class name, the element name and the rn "rslldpInstPolCons", and marks the
        /// object OutputOnly. The properties are listed in the order WriteXml writes them, with
        /// childAction left out.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LldpRsLldpInstPolCons", "lldpRsLldpInstPolCons", "rslldpInstPolCons", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},
		new string[] { "access-protocol-l1", "access-protocol-l2", "admin", "fabric-protocol-l1", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" },
		new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
    }
}
