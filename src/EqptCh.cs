/*
 * Models one chassis entry as a managed object that is loaded from XML and written back out as
 * XML. Static AciPropertyMeta fields describe each attribute. The Meta field combines them with
 * the fixed relative name "ch", a list of 15 allowed child class names and the required
 * privileges. LoadFromXml fills private fields from attributes, keeps unknown or unparsable
 * attributes in xtraProperty, and then creates children through ClassFactory. WriteXml reverses
 * this, emitting the attributes in a fixed order followed by the children.
 */
namespace Calranex.Aci
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml;

    public class EqptCh : ManagedObject
    {
        /// <summary>
        /// Meta repeats these privilege names as its own literal array, so the two lists must be
        /// kept in step by hand.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-equipment",
            "admin",
            "fabric-equipment"
        };

        /// <summary>
        /// The pattern allows 0 to 128 characters from letters, digits, space and the escaped
        /// punctuation. Descr and Status are the only ReadWrite properties; every other property of
        /// this class is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        /// <summary>
        /// The range text here is "1-666". Id is ReadOnly rather than Naming, and the relative name
        /// "ch" does not depend on it, which is why the class has no MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                 }, new string[] {
                     "1-666"
                 });

        /// <summary>
        /// The pattern expects a date and time joined by 'T', with a month from 01 to 12, hours
        /// 00–23, optional three-digit fractions and an optional '+' offset. The listed words
        /// "defaultValue" and "not-applicable" sit alongside it.
        /// </summary>
        public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                         "defaultValue",
                         "not-applicable"
                     }, new string[] {
                         "0-4294967295"
                     });

        /// <summary>
        /// This uses the same pattern as MfgTmMeta, but the listed words are "defaultValue" and
        /// "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                         "defaultValue",
                         "never"
                     }, new string[] {
                         "0-4294967295"
                     });

        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        /// <summary>
        /// MonPolDn has the same 0 and 256 bounds as Dn and Rn. Model, OperStQual, Rev and Vendor
        /// use 0 and 512 instead.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        /// <summary>
        /// OperSt lists four words. The field is a plain string, and the loader stores any text
        /// without checking it against them.
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                     "defaultValue",
                     "failed",
                     "not-operational",
                     "online"
                 }, new string[] {
                     "0-4294967295"
                 });

        public static readonly AciPropertyMeta OperStQualMeta = new AciPropertyMeta("OperStQual", "operStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        /// <summary>
        /// Role lists eight words, but, as with OperSt, the loader does not restrict the field to
        /// them.
        /// </summary>
        public static readonly AciPropertyMeta RoleMeta = new AciPropertyMeta("Role", "role", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                     "controller",
                     "defaultValue",
                     "leaf",
                     "protection-chain",
                     "spine",
                     "unsupported",
                     "vip",
                     "vleaf"
                 }, new string[] {
                     "0-4294967295"
                 });

        public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        /// <summary>
        /// The pattern allows up to three of created, modified or deleted separated by commas, for
        /// example "modified,deleted"; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {
                 }, new string[] {
                     "0-4294967295"
                 });

        /// <summary>
        /// The arguments are, in order: the class name, the XML name "eqptCh", the fixed relative
        /// name "ch", the version, OutputOnly access, the 15 child class names, the privileges and
        /// the 15 property metas. childAction is serialized but has no meta in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptCh", "eqptCh", "ch", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                        "EqptBSlot",
                        "EqptEjPol",
                        "EqptFCSlot",
                        "EqptFtSlot",
                        "EqptIndLed",
                        "EqptLCSlot",
                        "EqptLocLed",
                        "EqptNSlot",
                        "EqptPsuSlot",
                        "EqptSpromBP",
                        "EqptStorage",
                        "EqptSupCSlot",
                        "EqptSysCSlot",
                        "FaultCounts",
                        "HealthInst"
                    }, new string[] {
                        "access-equipment",
                        "admin",
                        "fabric-equipment"
                    }, new AciPropertyMeta[] {
                        DescrMeta,
                        DnMeta,
                        IdMeta,
                        MfgTmMeta,
                        ModTsMeta,
                        ModelMeta,
                        MonPolDnMeta,
                        OperStMeta,
                        OperStQualMeta,
                        RevMeta,
                        RnMeta,
                        RoleMeta,
                        SerMeta,
                        StatusMeta,
                        VendorMeta
                    });

        /// <summary>
        /// LoadFromXml is the only method here that assigns these fields. Until it runs, the
        /// strings are null and id is 0.
        /// </summary>
        private string childAction;

        private string descr;

        private uint id;

        private string mfgTm;

        private string modTs;

        private string model;

        private string monPolDn;

        private string operSt;

        private string operStQual;

        private string rev;

        private string role;

        private string ser;

        private string vendor;
        /// <summary>
        /// MarkDirty assigns this value, 15, to dirtyMask0 outright, so any bits set earlier are
        /// replaced.
        /// </summary>
        private const uint FLD_MASK0 = 15U;

        /// <summary>
        /// Produces an unparented chassis with every field at its default, ready for LoadFromXml.
        /// </summary>
        public EqptCh()
        {
        }

        /// <summary>
        /// The parent link is set before the object is added to the parent, and a null parent
        /// throws at the AddManagedObject call.
        /// </summary>
        public EqptCh(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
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

        public string Descr
        {
            get
            {
                return this.descr;
            }

        }

        /// <summary>
        /// id is serialized and loaded, but nothing in this class builds a name from it.
        /// </summary>
        public uint Id
        {
            get
            {
                return this.id;
            }
        }

        public string MfgTm
        {
            get
            {
                return this.mfgTm;
            }

        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }

        }

        public string Model
        {
            get
            {
                return this.model;
            }

        }

        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }

        }

        public string OperSt
        {
            get
            {
                return this.operSt;
            }

        }

        public string OperStQual
        {
            get
            {
                return this.operStQual;
            }

        }

        public string Rev
        {
            get
            {
                return this.rev;
            }

        }

        public string Role
        {
            get
            {
                return this.role;
            }

        }

        public string Ser
        {
            get
            {
                return this.ser;
            }

        }

        public string Vendor
        {
            get
            {
                return this.vendor;
            }

        }

        /// <summary>
        /// Adds to the inherited child list without linking the child back to this object;
        /// childWriteXml later serializes the list in the order it was filled.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Passes the element name "eqptCh", which matches Meta's XML name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "eqptCh", option);
        }

        /// <summary>
        /// For the Dirty option, an object that is not dirty produces no output at all, and its
        /// children are skipped along with it. In every other case one element is written, with the
        /// children nested inside before the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute is written only under the All option. Any other option therefore
            // yields the bare element plus whatever childWriteXml writes for its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                // id is formatted culture-invariantly by XmlConvert; for example, 3 is written as
                // "3".
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("mfgTm", this.mfgTm);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("model", this.model);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operSt", this.operSt);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("operStQual", this.operStQual);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rev", this.rev);
            }
            if (option == WriteXmlOption.All)
            {
                // An empty rn combined with a non-empty dn yields the last dn segment found
                // outside square brackets. The balancing group counts '[' and ']', and the greedy
                // prefix backtracks to the final '/' at depth zero, so "sys/ch" becomes "ch" and
                // "a/n-[x/y]" becomes "n-[x/y]".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("role", this.role);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ser", this.ser);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }
            // Children are written before the end tag, which places them inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes into fields and then reads its nested elements as
        /// children, passing the same handle to each one.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before MoveToNextAttribute, because on an attribute node the
            // reader reports false whatever the element looks like.
            bool c = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each attribute gets its own try, so a bad value affects only that attribute.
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
                        case "id":
                            // This is the only numeric parse in the class. Text such as "x" or
                            // "-2" throws, the raw text goes to xtraProperty, and id keeps its
                            // previous value.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mfgTm":
                            this.mfgTm = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "operStQual":
                            this.operStQual = r.Value;
                            break;
                        case "rev":
                            this.rev = r.Value;
                            break;
                        case "rn":
                            // The fallback uses this.dn, which is set only if "dn" appeared before
                            // "rn" in the element. Otherwise an empty rn is stored as it is.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "role":
                            this.role = r.Value;
                            break;
                        case "ser":
                            this.ser = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        default:
                            // Attributes with no matching field are kept under the name produced
                            // by Utils.FirstCharUpper, so they are not dropped.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failed parse or a failed Add in the default branch ends here, and the
                    // indexer stores the raw text under the converted name.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, and reading on would step into whatever
            // follows it.
            if (c)
            {
                return;
            }
            // Only element nodes become children. The first end tag reached is taken as this
            // element's own, which holds while each child's loader consumes its child's end tag.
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
                // The element name selects the class. The child is added to the list first and is
                // then loaded from the same reader position.
                AciBase b = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(b);
                b.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // The format string has no placeholders, so the method always returns "sys".
            return string.Format("sys");
        }
    }
}
