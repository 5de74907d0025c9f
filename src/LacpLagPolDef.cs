/*
 * Models an LACP port-channel policy object as a set of string attributes, with static metadata
 * that gives each attribute's pattern, allowed keywords and range, plus the object's naming
 * format. LoadFromXml fills an object from an XmlReader positioned on its element. It copies known
 * attributes into fields, keeps unknown ones in xtraProperty, and builds child objects through
 * ClassFactory. WriteXml does the reverse: it writes attributes only for the All option and hands
 * children to childWriteXml. The public properties have getters only, so values arrive through XML
 * loading, and MakeRn derives the relative name from name.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    // LACP Policy
    //A representation of the LACP policy that includes the mode, the graceful convergence policy,
    //the suspend individual policy, the fast select policy, and the load defer policy. To add a
    //parameter to this policy, you can add either a single attribute where you can list the policy
    //parameters separated by commas or you can add multiple instances.
    public class LacpLagPolDef : ManagedObject
    {
        /// <summary>
        /// Every value is kept as the raw string taken from XML. None is parsed or checked against
        /// the metadata patterns in this class, and each stays null until its attribute is loaded.
        /// </summary>
        private string childAction;
        private string ctrl;
        private string descr;
        private string lcOwn;
        private string maxLinks;
        private string minLinks;
        private string modTs;
        private string mode;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;

        /// <summary>
        /// Leaves every field null and the object attached to no parent.
        /// </summary>
        public LacpLagPolDef()
        {
        }

        public LacpLagPolDef(
            ManagedObject pMo) 
        {
            // Sets the parent link first and then registers this object with the parent. pMo must
            // not be null, because AddManagedObject is called on it directly.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// Ctrl takes a comma-separated list of up to five flags from the listed set, for example
        /// susp-individual,graceful-conv. The pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta CtrlMeta = 
            new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadWrite, null, null,
                                @"((defaultValue|susp-individual|graceful-conv|load-defer|fast-sel-hot-stdby),){0,4}(defaultValue|susp-individual|graceful-conv|load-defer|fast-sel-hot-stdby){0,1}",
                                new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DescrMeta = 
            new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadWrite, null, null,
                                @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                                new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = 
            new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly, 0, 256,
                                null,
                                new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = 
            new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly, null, null,
                                null,
                                new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// MaxLinks and MinLinks each accept the keyword defaultValue or a value in the range 1-16,
        /// held as a string.
        /// </summary>
        public static readonly AciPropertyMeta MaxLinksMeta = 
            new AciPropertyMeta("MaxLinks", "maxLinks", typeof(string), _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadWrite, null, null,
                                null,
                                new string[] {"defaultValue" }, new string[] {"1-16" });

        public static readonly AciPropertyMeta MinLinksMeta = 
            new AciPropertyMeta("MinLinks", "minLinks", typeof(string), _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadWrite, null, null,
                                null,
                                new string[] {"defaultValue" }, new string[] {"1-16" });

        public static readonly AciPropertyMeta ModTsMeta = 
            new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly, null, null,
                                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Mode is limited to the five listed keywords. Nothing in the write path checks this, so
        /// whatever string the field holds is sent.
        /// </summary>
        public static readonly AciPropertyMeta ModeMeta = 
            new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadWrite, null, null,
                                null,
                                new string[] {"active", "defaultValue", "mac-pin", "off", "passive"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = 
            new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly, 0, 256,
                                null,
                                new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Name is the naming property: 1 to 64 letters, digits, or - . : _ characters. It fills
        /// the {name} slot of the relative-name format in Meta.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = 
            new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.Naming, null, null,
                                @"[\-\.:_a-zA-Z0-9]{1,64}",
                                new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OwnerKeyMeta = 
            new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadWrite, null, null,
                                @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
                                new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta OwnerTagMeta = 
            new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadWrite, null, null,
                                @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
                                new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = 
            new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadOnly, 0, 256,
                                null,
                                new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status accepts up to three comma-separated keywords from created, modified and deleted,
        /// for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = 
            new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j,
                                AciPropertyMeta.AccessType.ReadWrite, null, null,
                                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// C# runs static initializers in textual order, so Meta must stay below the property metas
        /// it lists, or its array would hold nulls. Its format lagPD-{name} matches MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = 
            new AciMoMeta("LacpLagPolDef", "lacpLagPolDef", "lagPD-{name}", _VersionMeta.Version102j,
                          AciMoMeta.AccessType.OutputOnly,
                          new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst"}, new string[] {"admin"},
                          new AciPropertyMeta[] {
                                                    CtrlMeta, DescrMeta, DnMeta, LcOwnMeta, MaxLinksMeta, MinLinksMeta, ModTsMeta, ModeMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta
                                                });

        /// <summary>
        /// Bits 0 to 3 are set, so the mask equals 15.
        /// </summary>
        private static uint FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3);
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Assigns the whole mask rather than OR-ing bits in, so dirtyMask0 becomes exactly 15
        /// whatever it held before.
        /// </summary>
        public override void MarkDirty(){dirtyMask0 = FLD_MASK0;}
        #region gets the property.

        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// The properties expose only getters, so outside code cannot change these values except
        /// through LoadFromXml.
        /// </summary>
        public string Ctrl {
            get { return ctrl; }
        }

        public string Descr {
            get { return descr; }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string MaxLinks {
            get { return maxLinks; }
        }

        public string MinLinks {
            get { return minLinks; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public string Mode {
            get { return mode; }
        }

        public string MonPolDn {
            get { return monPolDn; }
        }

        public string Name {
            get { return name; }
        }

        public string OwnerKey {
            get { return ownerKey; }
        }

        public string OwnerTag {
            get { return ownerTag; }
        }

        #endregion
        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not an AciBase. Unlike the
        /// parenting constructor, this does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        #region Write to XML 
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses lacpLagPolDef, the same element name that Meta records, as the tag.
            WriteXml(w, "lacpLagPolDef", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, a clean object writes nothing, children included. A dirty one
            // still gets an element, but with no attributes, because every attribute line below
            // requires All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Fields that were never loaded are null, and XmlWriter writes such an attribute with
            // an empty value.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ctrl", this.ctrl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("maxLinks", this.maxLinks);
            if (option == WriteXmlOption.All) w.WriteAttributeString("minLinks", this.minLinks);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("mode", this.mode);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ownerKey", this.ownerKey);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ownerTag", this.ownerTag);
            // When rn is empty, it is derived from dn by stripping everything up to the last slash
            // that lies outside square brackets. Balancing groups track bracket depth for this.
            // For example, uni/infra/lagPD-pol1 gives lagPD-pol1, and uni/tn-a/rsx-[uni/tn-b]
            // gives rsx-[uni/tn-b].
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            // Children come after all attributes, because XmlWriter does not accept attributes
            // once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        #endregion
        #region Load value from xml.
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reads false once
            // the reader is positioned on an attribute node.
            bool isEmptyEntity = r.IsEmptyElement;
            // The same handle is also passed to every child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // If handling an attribute throws, the catch stores the value in xtraProperty by
                // indexer, replacing any entry under that name. Loading then continues with the
                // next attribute.
                try {
                switch(r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                        
                    case "ctrl":
                        this.ctrl = r.Value;
                        break;
                        
                    case "descr":
                        this.descr = r.Value;
                        break;
                        
                    case "dn":
                        this.dn = r.Value;
                        break;
                        
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                        
                    case "maxLinks":
                        this.maxLinks = r.Value;
                        break;
                        
                    case "minLinks":
                        this.minLinks = r.Value;
                        break;
                        
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                        
                    case "mode":
                        this.mode = r.Value;
                        break;
                        
                    case "monPolDn":
                        this.monPolDn = r.Value;
                        break;
                        
                    case "name":
                        this.name = r.Value;
                        break;
                        
                    case "ownerKey":
                        this.ownerKey = r.Value;
                        break;
                        
                    case "ownerTag":
                        this.ownerTag = r.Value;
                        break;
                        
                    case "rn":
                        // Uses dn as loaded so far, so the derivation works only when dn came
                        // earlier in the element or was already set. An explicit non-empty rn is
                        // kept as it is.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        
                    case "status":
                        this.status = r.Value;
                        break;
                        
                   default:
                        // Unknown attributes are stored under their name with the first letter
                        // uppercased, so an attribute named foo is kept as Foo.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // A self-closing element has no content or end tag to read, so the method returns
            // while the reader is still on its attributes.
            if (isEmptyEntity) return;
                while(r.Read())
                {
                    // The first end tag met here is this element's own, as long as each child's
                    // LoadFromXml reads through its own end tag the way this method does. Text,
                    // whitespace and comment nodes are skipped.
                    if (r.NodeType == XmlNodeType.EndElement) return;
                    if (r.NodeType != XmlNodeType.Element) continue;
                    
                    // Builds each child from its element name and adds it to child before it loads
                    // its own attributes and descendants from the same reader.
                    AciBase child_ = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child_);

                    child_.LoadFromXml(r, Acihandle);
                }
        }
        #endregion 
       
        #region MO Factory.
        public override string MakeRn()
        {
            // A name of pol1 gives lagPD-pol1, and a null name gives just lagPD-.
            return string.Format("lagPD-{0}", this.name);
        }

        public string MakePDn()
        {
            // Returns the fixed text None whatever the object holds.
            return string.Format("None");
        }

        #endregion
    }
}
