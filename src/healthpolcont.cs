/*
 * Maps one healthPolCont managed object between XML and memory. LoadFromXml reads each attribute
 * into a field and builds nested child objects through ClassFactory. WriteXml writes the object
 * back out. The Descr and Name setters validate their value and set a bit in the inherited
 * dirtyMask0, so a write with WriteXmlOption.Dirty emits only the changed attributes. The static
 * AciPropertyMeta and AciMoMeta fields describe each attribute's type, access and pattern.
 * Attributes that are unknown or fail to convert are kept in xtraProperty and written back as they
 * were read.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Calranex.Aci
{
    public class HealthPolCont : ManagedObject
    {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string name;
        private ushort uid;
        /// <summary>
        /// Bit for Descr in dirtyMask0. WriteXml tests bits 1, 2, 4 and 8 for dn, rn, status and
        /// extra properties, so Descr and Name take the next two bits, 0x10 and 0x20.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10;
        private const uint FLD_MASK0_NAME = 0x20;
        /// <summary>
        /// Union of all six tracked bits, 0x01 through 0x20. MarkDirty assigns it, so a later Dirty
        /// write emits dn, rn, status, extra properties, descr and name.
        /// </summary>
        private const uint FLD_MASK0 = 0x3fU;
        public HealthPolCont() { }
        
        /// <summary>
        /// Sets the parent link first and then registers with the parent's children. The new object
        /// is reachable from both sides before the caller fills any field.
        /// </summary>
        public HealthPolCont(ManagedObject pMo) 
        { 
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Holds the same two privileges that are passed to Meta below. The field is not readonly,
        /// so its array can be replaced at run time without changing Meta.
        /// </summary>
        public static string[]
            AccessPrivilege = {"admin", "fabric-protocol-ops"}
                ;
        
        /// <summary>
        /// The pattern matches the one in the RegularExpression attribute on Descr, without the ^
        /// and $ anchors, and allows 0 to 128 characters. The field itself is checked only by the
        /// setter.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = 
            new AciPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {
                }, new string[] {
                    "0-4294967295"
                });

        public static readonly AciPropertyMeta DnMeta = 
            new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });

        /// <summary>
        /// LcOwn is read-only, and its value is expected to be one of the six listed names.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = 
            new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"
                }, new string[] {
                    "0-4294967295"
                });

        /// <summary>
        /// The pattern accepts a timestamp with optional three-digit fraction and optional +hh:mm
        /// offset. LoadFromXml does not check it and stores the text as received.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = 
            new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue", "never"
                }, new string[] {
                    "0-4294967295"
                });

        public static readonly AciPropertyMeta NameMeta = 
            new AciPropertyMeta("Name", "name", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {
                }, new string[] {
                    "0-4294967295"
                });

        public static readonly AciPropertyMeta RnMeta = 
            new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });

        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified". The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = 
            new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                }, new string[] {
                    "0-4294967295"
                });

        public static readonly AciPropertyMeta UidMeta = 
            new AciPropertyMeta("Uid", "uid", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                }, new string[] {
                    "0-4294967295"
                });

        /// <summary>
        /// Lists the three child class names, the two privileges and all eight property metas. Of
        /// these, dn, rn and status are held in inherited fields rather than in this class.
        /// </summary>
        public static readonly AciMoMeta Meta = 
            new AciMoMeta("HealthPolCont", "healthPolCont", "hsPols", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
                "HealthEvalP", "HealthLevelsP", "HealthRtResHealthPols"
                }, new string[] {"admin", "fabric-protocol-ops"
                }, new AciPropertyMeta[] {DescrMeta,
                 DnMeta,
                 LcOwnMeta,
                 ModTsMeta,
                 NameMeta,
                 RnMeta,
                 StatusMeta,
                 UidMeta});

        /// <summary>
        /// Assigns the full mask rather than OR-ing it in, so every tracked bit is set regardless
        /// of its earlier state.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction 
        {
            get { return this.childAction; }
        }

        /// <summary>
        /// Validator.ValidateProperty in the setter reads this attribute and throws
        /// ValidationException on a mismatch. A null or empty value passes, because
        /// RegularExpressionAttribute treats it as valid.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr 
        {
            get { return this.descr; }
            set 
            {
                // Validation runs before the dirty bit and the field are touched. A rejected value
                // leaves the object exactly as it was.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Descr"}); 
                this.dirtyMask0 |= FLD_MASK0_DESCR;
                this.descr = value; 
            }
        }
        
        public string LcOwn 
        {
            get { return this.lcOwn; }
        }
        
        public string ModTs 
        {
            get { return this.modTs; }
        }

        /// <summary>
        /// Up to 64 letters, digits, hyphens, dots, colons or underscores. A value such as "a b"
        /// fails because of the space.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name 
        {
            get { return this.name; }
            set 
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName="Name"}); 
                this.dirtyMask0 |= FLD_MASK0_NAME;
                this.name = value; 
            }
        }
        
        public ushort Uid 
        {
            get { return this.uid; }
        }
        
        /// <summary>
        /// Only appends to the child list. Unlike the parent constructor, it does not set a parent
        /// link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
              this.child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "healthPolCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an unchanged object emits nothing at all, not even an empty element
            // or its children.
            if(option == WriteXmlOption.Dirty && !IsDirty())
            {
                    return;
            }

            w.WriteStartElement(localName);
            
            // childAction, lcOwn, modTs and uid have no dirty bit, so they appear only with
            // WriteXmlOption.All.
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            // With any option other than Dirty, the attribute is written unconditionally. With
            // Dirty, it is written only when its bit is set.
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1 ) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            
            if(option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            
            // When rn is empty but dn is set, the last dn segment becomes rn. The balancing groups
            // count bracket depth, so only a slash outside brackets counts as a separator. For
            // example, "uni/fabric/hsPols" gives "hsPols", and "a/b-[x/y]" gives "b-[x/y]".
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2 ) != 0)
            {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) 
                    && !string.IsNullOrEmpty(this.dn) 
                        ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                            : this.rn);
            }
            
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4 ) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            
            // When uid failed to convert on load, its raw text sits in xtraProperty under "Uid".
            // The typed value is skipped here so that the loop below writes the original text
            // instead.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }

            // Extra keys are stored with an upper-case first letter, so FirstCharLower restores
            // the attribute's original spelling, for example "Uid" back to "uid".
            if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8 ) != 0)
            {
                foreach (string key in this.xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }

            // Children are written inside this element, after all attributes and before the end
            // tag, because attributes cannot follow child content.
            this.childWriteXml(w, option);
            w.WriteEndElement();

        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before moving through attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool isEmptyTag = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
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
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn only when dn has already been read. If rn comes
                            // before dn in the element, an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) 
                                ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                    : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on non-numeric text or on values above
                            // 65535, such as "70000". The catch below then keeps the text in
                            // xtraProperty.
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        // Add throws when the key is already present, for instance after a second
                        // load into the same object. The catch then overwrites the entry instead.
                        default:
                            //This property is not supported
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches conversion failures and duplicate keys alike. The attribute is kept
                    // under its upper-cased name, so no input value is lost.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            if (isEmptyTag)
            {
                return;
            }
            
           // Stops at the first end tag, which is this element's own. Each child's LoadFromXml
           // consumes that child's subtree, including its closing tag. Text, whitespace and
           // comments are skipped.
           while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // ClassFactory chooses the concrete type from the element name. The child is added
                // to the list before loading, so it is present even if loading fails partway
                // through.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
                
            }
        }

        /// <summary>
        /// Returns a fixed parent dn. string.Format with no arguments returns the text unchanged,
        /// because it contains no braces.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("uni/fabric");
        }

    }
}
