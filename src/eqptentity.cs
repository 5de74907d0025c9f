/*
 * Represents a read-only equipment entity with the fixed rn "ops" under the fixed parent name
 * "sys". It holds lcOwn, a modification timestamp, monPolDn and a name, with static metadata for
 * each attribute. LoadFromXml fills the private fields from an element's attributes and builds
 * child objects through ClassFactory, and WriteXml writes the fields and children back. When rn is
 * empty, it is taken from the last top-level segment of dn.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
    public class EqptEntity : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        /// <summary>
        /// MarkDirty assigns this value to dirtyMask0 directly, replacing any bits set earlier.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        /// <summary>
        /// Repeats the privilege names given to Meta below; keep the two lists in step.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "access-equipment",
            "admin",
            "fabric-equipment"
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(0x100u), (string) null, new string[0], new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), (string) null, new string[] {
                "defaultValue",
                "implicit",
                "local",
                "policy",
                "replica",
                "resolveOnBehalf"
            }, new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue",
                "never"
            }, new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Holds a distinguished-name string; it is ReadOnly and carries the same two nullable
        /// bounds, 0 and 0x100, as DnMeta.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(0x100u), (string) null, new string[0], new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// The only ReadWrite attribute here besides Status; its pattern allows 0 to 64 characters
        /// from letters, digits, '-', '.', ':' and '_', so "leaf-101:a" fits but "a b" does not.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[0], new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(0x100u), (string) null, new string[0], new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// The rn template "ops" has no placeholder, so every instance has the same rn. Unlike the
        /// other two classes, the first string array names five classes here. The property list
        /// covers the seven metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEntity", "eqptEntity", "ops", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                "EqptConsoleP",
                "EqptPsgP",
                "EqptSlotP",
                "FaultCounts",
                "HealthInst"
            }, new string[] {
                "access-equipment",
                "admin",
                "fabric-equipment"
            }, new AciPropertyMeta[] {
                DnMeta,
                LcOwnMeta,
                ModTsMeta,
                MonPolDnMeta,
                NameMeta,
                RnMeta,
                StatusMeta
            });


        public EqptEntity()
        { 
        }


        /// <summary>
        /// Records the parent first and then asks pMo to add this object, so both sides know about
        /// each other.
        /// </summary>
        public EqptEntity(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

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

        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }


        /// <summary>
        /// Appends mo to the inherited child collection without setting any parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptEntity", option);
        }


        /// <summary>
        /// Under the Dirty option a clean object writes nothing. Attributes appear only under All,
        /// so a dirty object under Dirty produces just the element tags around its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
    
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", this.dn);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("name", this.name);
            }

            // An empty rn falls back to dn with everything removed up to the last slash outside
            // square brackets, so "sys/ops" gives "ops", which agrees with the fixed template in
            // Meta.
            if (WriteXmlOption.All == option) {
                String rnVal = this.rn;
                if (String.IsNullOrEmpty(rnVal) && !String.IsNullOrEmpty(this.dn))
                {
                    rnVal = System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                }
                w.WriteAttributeString("rn", rnVal);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", this.status);
            }


            // Children follow the attributes, because XmlWriter will not accept attributes after
            // content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }


        /// <summary>
        /// Reads attributes into fields, then creates and loads one child object per nested element
        /// unless the element is self-closing, and passes the same handle to each child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Taken before the reader moves onto attributes, because only the element node reports
            // whether it is self-closing.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            // This only takes effect when the rn attribute was empty and dn came
                            // earlier in attribute order; if dn comes later, rn stays empty until
                            // WriteXml derives it.
                            if (!String.IsNullOrEmpty(this.dn) && String.IsNullOrEmpty(this.rn))
                            {
                                this.rn = System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                            }
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognised attributes are kept in xtraProperty; if Add throws, the
                            // catch below assigns the value through the indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (empty) {
                return;
            }

            // Ends at the first EndElement, which belongs to this element provided each child's
            // LoadFromXml reads through its own end tag. Text and whitespace nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The local child hides the field, hence this.child; each object is added to the
                // collection before it loads.
                var child = (AciBase) (ClassFactory.CreateObject(r.Name));
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// String.Format with no arguments and no braces returns its text as it is, so this returns
        /// the literal "sys".
        /// </summary>
        public string MakePDn()
        {
            return String.Format("sys", new object[0]);
        }
    }
}
