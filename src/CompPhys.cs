/*
 * Converts one managed object, named by its oid as "phost-{oid}" under the fixed parent "comp", to
 * and from XML attributes. Static property metadata and the class Meta describe each attribute's
 * type, access, limits and allowed words. LoadFromXml copies attributes into private fields and
 * keeps unknown or unparsable ones in xtraProperty. It then builds one child object per nested
 * element. WriteXml reverses this: only All writes the read-only fields, and Dirty writes descr,
 * dn, oid, rn, status and extra attributes only when their bit in dirtyMask0 is set. The Descr and
 * Oid setters and MarkDirty set those bits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class CompPhys : ManagedObject
    {
        #region Properties

        private string childAction;
        private string descr;
        private string guid;
        private ulong id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string oid;
        private string state;
        private string type;
        private ushort uid;
        
        /// <summary>
        /// Public and not readonly, so any caller can replace or change the entries; it holds the
        /// same privilege that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// DescrMeta and StatusMeta are the only ReadWrite entries; Oid, marked Naming, is the
        /// other property here with a public setter.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta GuidMeta = new AciPropertyMeta("Guid", "guid", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Accepts a timestamp with an optional three-digit fraction and an optional +hh:mm offset,
        /// or one of the two listed words.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 128,
            @"[a-zA-Z0-9_.:-]+",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The only Naming property; its 1 to 512 length bounds agree with the StringLength
        /// attribute on Oid, and its value fills the {oid} slot of the rn.
        /// </summary>
        public static readonly AciPropertyMeta OidMeta = new AciPropertyMeta("Oid", "oid", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "connected", "defaultValue", "disconnected", "maintenance", "noresponse", "poweredOff", "poweredOn", "standBy", "suspended", "unknown" },
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Accepts up to three comma-joined words from created, modified and deleted, such as
        /// "created,modified"; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "hv", "phys", "unknown", "virt" },
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The rn pattern "phost-{oid}" must match MakeRn. The child class list here is repeated in
        /// childClassIndex.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompPhys", "compPhys", "phost-{oid}",
            _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,
            new string[] { "CompPpNic", "CompRtPhys", "FaultCounts", "HealthInst" },
            new string[] { "admin" },
            new AciPropertyMeta[] { DescrMeta, DnMeta, GuidMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OidMeta, RnMeta, StateMeta, StatusMeta, TypeMeta, UidMeta }
        );
        #endregion
        /// <summary>
        /// WriteXml tests bit 0 for dn, bit 1 for rn, bit 2 for status and bit 3 for extra
        /// properties, so descr and oid take bits 4 and 5, and FLD_MASK0 = 63 (binary 111111)
        /// covers all six.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 1u << 4;
        private const uint FLD_MASK0_OID = 1u << 5;
        private const uint FLD_MASK0 = 63u;

        /// <summary>
        /// Holds the same four names as the child list in Meta, each mapped to 1; a child class
        /// added to one list must be added to the other.
        /// </summary>
        static Dictionary<string, int> childClassIndex = new Dictionary<string, int> {{ "CompPpNic", 1 }, { "CompRtPhys", 1 }, { "FaultCounts", 1 }, { "HealthInst", 1 }};
        /// <summary>
        /// Overwrites the whole mask with all six bits, so a following WriteXml with Dirty emits
        /// descr, dn, oid, rn, status and the extra attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        
        #region Accessors

        protected internal string ChildAction { get { return childAction; } }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr { 
            get { return descr; } 
            set 
            {
                // Validation runs first: ValidateProperty checks the RegularExpression attribute
                // and throws ValidationException on a mismatch, so a rejected value leaves both
                // the field and the dirty bit unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                // The bit is set even when the new value equals the old one, so descr is still
                // written in Dirty mode.
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value; 
            }
        }

        public string Guid { get { return guid; } }

        public ulong Id { get { return id; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string MonPolDn { get { return monPolDn; } }

        public string Name { get { return name; } }

        [StringLength(512, MinimumLength = 1)]
        public string Oid { 
            get { return oid; } 
            set 
            {
                // Same order as in Descr: a string of length 0, or longer than 512, throws before
                // the bit or the field changes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Oid" });
                dirtyMask0 |= FLD_MASK0_OID;
                oid = value; 
            }
        }

        public string State { get { return state; } }

        public string Type { get { return type; } }

        public ushort Uid { get { return uid; } }
        #endregion

        public CompPhys()
        {
            
        }

        public CompPhys(ManagedObject pMo)
        {
            // The parent is recorded before the object registers itself with pMo, so the parent
            // receives a child that already points back to it; pMo must not be null.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public void AddChild(ManagedObject mo)
        {
            // Appends without checking the class against childClassIndex and without checking for
            // duplicates.
            child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compPhys", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object that IsDirty reports as clean writes nothing at all,
            // including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if ( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            // Writable and identifying attributes use this test: they are written for any option
            // other than Dirty, and in Dirty mode only when their bit is set.
            if (option != WriteXmlOption.Dirty ||
                ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", descr);
            }
            if (option != WriteXmlOption.Dirty ||
                ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if ( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("guid", guid);
            }
            // Skipped when LoadFromXml stored a raw id in xtraProperty, for example when id="abc"
            // failed XmlConvert.ToUInt64; the loop below writes that raw text instead, so the
            // attribute is not written twice.
            if ( option == WriteXmlOption.All && !xtraProperty.ContainsKey("Id"))
            {
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if ( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if ( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if ( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if ( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty ||
                ((dirtyMask0 & FLD_MASK0_OID) != 0))
            {
                w.WriteAttributeString("oid", oid);
            }
            if (option != WriteXmlOption.Dirty ||
                ((dirtyMask0 & 2u) != 0))
            {
                // When rn is empty but dn is set, rn is cut from dn. The regex drops everything
                // through the last slash outside square brackets, because at a slash inside
                // brackets the d group is still open and the conditional fails. For dn
                // "comp/phost-[a/b]" this gives "phost-[a/b]"; a dn with no such slash is written
                // unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if (option != WriteXmlOption.Dirty ||
                ((dirtyMask0 & (1u << 2)) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            if ( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("type", type);
            }
            // For example, uid="70000" overflows ToUInt16, so it is kept raw in xtraProperty and
            // written by the loop below rather than here.
            if ( option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            if (option != WriteXmlOption.Dirty ||
                ((dirtyMask0 & (1u << 3)) != 0))
            {
                // Each key has its first character lowered again, which undoes the upper-casing
                // applied when LoadFromXml stored it.
                foreach (string prop in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(prop), xtraProperty[prop]);
                }
            }
            // Children are written inside this element, before its end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement is false on an
            // attribute node; the value decides whether the child loop runs.
            bool IsEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any exception for an attribute is caught, and its raw text is stored under the
                // capitalised name, overwriting an earlier entry. Examples are a failed number
                // parse or a repeated name in the default branch.
                try
                {
                switch (r.Name)
                {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "guid":
                            this.guid = r.Value;
                            break;
                        case "id":
                            this.id = XmlConvert.ToUInt64(r.Value);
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "oid":
                            this.oid = r.Value;
                            break;
                        case "rn":
                            // This depends on dn having been read earlier in the same element; if
                            // rn comes first or dn is absent, an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "uid":
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                    default:
                        // Unknown attributes are kept so that WriteXml can write them back; Add
                        // throws on a repeated name, and the catch turns that into an overwrite.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading on would consume
            // the siblings that follow it.
            if (IsEmptyElement) return;
            // Each nested element loads itself and consumes its own end tag, so the first
            // EndElement seen here closes this element; text, whitespace and comments are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added to the list before it loads, so it stays in the list even if
                // its own load throws.
                AciBase a = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(a);
                a.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // A null oid formats as empty and gives "phost-"; an oid of "h1" gives "phost-h1".
            return string.Format("phost-{0}", oid);
        }

        public string MakePDn()
        {
            // Returns the fixed string "comp", whatever the object's fields hold.
            return string.Format("comp");
        }
    }
}
