/*
 * Models one relation object whose XML element is fabricRsPodPGrpIsisDomP: it reads its attributes
 * and nested child objects from an XmlReader and writes them back through an XmlWriter. The static
 * AciPropertyMeta fields describe each property, and they are gathered into the class-level
 * AciMoMeta. The private fields hold the values that were read. The dn, rn, status and
 * tnIsisDomPolName attributes and the extra-attribute map each own one bit of dirtyMask0, and
 * WriteXml tests those bits in Dirty mode. LoadFromXml assigns fields without touching the mask,
 * so in Dirty mode those attributes appear only after the tnIsisDomPolName setter or MarkDirty has
 * set their bits.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class FabricRsPodPGrpIsisDomP : ManagedObject
    {
        /// <summary>
        /// Backing fields are filled straight from XML attribute text by LoadFromXml. Only
        /// tnIsisDomPolName can also be changed from outside, through its validating setter.
        /// </summary>
        private String childAction;
        private String forceResolve;
        private String lcOwn;
        private String modTs;
        private String monPolDn;
        private String rType;
        private String state;
        private String stateQual;
        private String tCl;
        private String tContextDn;
        private String tDn;
        private String tRn;
        private String tType;
        private String tnIsisDomPolName;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so it holds 0 to 65535. Text outside that range is kept
        /// in xtraProperty instead (see LoadFromXml).
        /// </summary>
        private UInt16 uid;
        /// <summary>
        /// Dirty bit (value 16) for tnIsisDomPolName. The bits for dn (1), rn (2), status (4) and
        /// the extra attributes (8) appear as literals in WriteXml.
        /// </summary>
        private const UInt32 FLD_MASK0_TNISISDOMPOLNAME = 16;
        /// <summary>
        /// Union of all five dirty bits: 1|2|4|8|16 = 31.
        /// </summary>
        private const UInt32 FLD_MASK0 = 31;
        /// <summary>
        /// Holds the same privilege names as the list passed to Meta, but it is a separate,
        /// writable array, so changing one does not change the other.
        /// </summary>
        public static String[] AccessPrivilege = {"admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified"; the empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "isisDomPol", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same character class and 0–64 length as the anchored pattern in the RegularExpression
        /// attribute on TnIsisDomPolName. That anchored attribute is the pattern the setter
        /// actually enforces.
        /// </summary>
        public static readonly AciPropertyMeta TnIsisDomPolNameMeta = new AciPropertyMeta("TnIsisDomPolName", "tnIsisDomPolName", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new String[] {}, new String[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {}, new String[] {"0-4294967295"});
        /// <summary>
        /// Class metadata with the fixed relative name "rspodPGrpIsisDomP". This class has no
        /// MakeRn override of its own.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsPodPGrpIsisDomP", "fabricRsPodPGrpIsisDomP", "rspodPGrpIsisDomP", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnIsisDomPolNameMeta, UidMeta});
        /// <summary>
        /// Leaves every field at its default, so a parameterless instance is usually filled later
        /// by LoadFromXml.
        /// </summary>
        public FabricRsPodPGrpIsisDomP()
        {
        }
        /// <summary>
        /// The parent is recorded first, and then the parent registers this object. A null pMo
        /// fails no later than the AddManagedObject call.
        /// </summary>
        public FabricRsPodPGrpIsisDomP(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns the mask rather than OR-ing into it, so every masked attribute is written on the
        /// next Dirty-mode WriteXml.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        // Disable "missing XML comment" warning
        #pragma warning disable 1591

        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public String ForceResolve
        {
            get
            {
                return this.forceResolve;
            }
        }

        public String LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public String ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public String MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        public String RType
        {
            get
            {
                return this.rType;
            }
        }

        public String State
        {
            get
            {
                return this.state;
            }
        }

        public String StateQual
        {
            get
            {
                return this.stateQual;
            }
        }

        public String TCl
        {
            get
            {
                return this.tCl;
            }
        }

        public String TContextDn
        {
            get
            {
                return this.tContextDn;
            }
        }

        public String TDn
        {
            get
            {
                return this.tDn;
            }
        }

        public String TRn
        {
            get
            {
                return this.tRn;
            }
        }

        public String TType
        {
            get
            {
                return this.tType;
            }
        }

        /// <summary>
        /// Validator.ValidateProperty in the setter checks against this attribute. The anchors
        /// force the whole value to match, e.g. "isis_1" passes and "isis 1" fails on the space.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public String TnIsisDomPolName
        {
            get
            {
                return this.tnIsisDomPolName;
            }

            set
            {
                // A value that fails the pattern throws a ValidationException here, before the
                // dirty bit or the field change, so the object keeps its previous state.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) {MemberName = "TnIsisDomPolName"});
                // Marks only this attribute for Dirty-mode output. Other bits already set stay
                // set.
                dirtyMask0 |= FLD_MASK0_TNISISDOMPOLNAME;
                 this.tnIsisDomPolName = value;
            }
        }

        public UInt16 Uid
        {
            get
            {
                return this.uid;
            }
        }

        /// <summary>
        /// Appends without checking the object's parent or looking for duplicates, unlike the pMo
        /// constructor, which also records this object as the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        // WriteXmlOption specifies if we should include all properties or only the ones changed
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
			// Uses the class's own element name. The overload below does the actual writing.
			WriteXml(w, "fabricRsPodPGrpIsisDomP", option);
        }

        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) 
        {
            // In Dirty mode an object with nothing changed writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) 
            {
                return;
            }
            // After this, each attribute is written in one of two ways: read-only ones only under
            // All, and masked ones under any option except Dirty, or under Dirty when their bit is
            // set.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("childAction", this.childAction);
            }
            // Dirty bit 1.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 1u))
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
                 w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("rType", this.rType);
            }
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 2u))
            {
                 // Dirty bit 2. When rn is empty but dn is known, the rn is taken from dn by
                 // removing everything up to the last '/' that lies outside square brackets. For
                 // example, "a/b/rspodPGrpIsisDomP" gives "rspodPGrpIsisDomP", while a '/' inside
                 // "[...]" is skipped because the balancing group d must be empty before the '/'.
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All)
            {
                 w.WriteAttributeString("stateQual", this.stateQual);
            }
            // Dirty bit 4.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 4u))
            {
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
            // Dirty bit 16, FLD_MASK0_TNISISDOMPOLNAME.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & FLD_MASK0_TNISISDOMPOLNAME))
            {
                 w.WriteAttributeString("tnIsisDomPolName", this.tnIsisDomPolName);
            }
            // If uid text failed to parse on load, it sits in xtraProperty under "Uid" and is
            // written by the extras loop. Skipping the numeric field here keeps the attribute from
            // being written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                 w.WriteAttributeString("uid", XmlConvert.ToString((UInt16) this.uid));
            }
            // Dirty bit 8 controls all extra attributes together. Keys are stored with an
            // upper-case first letter and are turned back to lower case for output.
            if (option != WriteXmlOption.Dirty || 0 != (dirtyMask0 & 8u))
            {
                foreach (string s in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
                }
            
            }
            
            // Children are written inside this element and before the end tag, with the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Captured before moving to the attributes: once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are read in document order and assigned straight to fields, so the
            // setter's validation and dirty bits are bypassed.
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

                        case "forceResolve":
                            this.forceResolve = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;

                        case "rType":
                            this.rType = r.Value;
                            break;

                        case "rn":
                            // If rn is empty, it is derived from dn with the same last-segment
                            // rule as WriteXml. This only works when the dn attribute came earlier
                            // in the element, as WriteXml orders it.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

                        case "tnIsisDomPolName":
                            this.tnIsisDomPolName = r.Value;
                            break;

                        case "uid":
                            // Text that is not a number, or that exceeds 65535 (e.g. "70000"),
                            // throws. The catch below then keeps the raw text as an extra
                            // attribute "Uid".
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept with an upper-case first letter so
                            // WriteXml can write them back. Add throws on a repeated key, and that
                            // case falls into the catch.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The indexer overwrites instead of throwing, so a repeated or unparsable
                    // attribute ends up with its last raw value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag to read, so returning here keeps
            // the reader from consuming the sibling that follows.
            if(isEmptyElement)
            {
                return;
            }
            // Each child's LoadFromXml consumes that child up to its own end tag, so the first
            // EndElement seen here closes this element.
            while(r.Read()) 
            {
                // End of current element
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Ignore anything other than element. But this should never happen
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child type is chosen from the element name alone. It is added to child
                // before its own attributes and descendants are loaded.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text "None" rather than anything built from dn or the parent.
        /// </summary>
        public string MakePDn()
        {
            return $"None";
        }
        // Re-enable warning
        #pragma warning restore 1591
    }
}
