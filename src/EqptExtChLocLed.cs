/*
 * Holds an equipment indicator's state as a managed object that is read from XML and written back
 * to XML: admin and operational state, colour, type, and manufacturing and vendor data.
 * LoadFromXml copies known attributes into private fields and keeps unknown or unparsable ones in
 * xtraProperty. It then builds one child object through ClassFactory for each nested element.
 * WriteXml emits the same attributes and then hands the children to childWriteXml. The rn value is
 * cut from dn whenever it is empty, and MakeRn builds it from id; static metadata records each
 * property's access type, allowed values and required privileges.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Calranex.Aci
{
    public class EqptExtChLocLed : ManagedObject
    {
        public EqptExtChLocLed() { }
        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo adds this object to its
        /// own children, so pMo must not be null.
        /// </summary>
        public EqptExtChLocLed(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces the whole dirty mask with FLD_MASK0 rather than OR-ing one bit. Any bits set
        /// earlier are overwritten, and afterwards WriteXml with the Dirty option no longer skips
        /// this object.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        public string AdminSt
        {
            get { return adminSt; }
        }

        /// <summary>
        /// Unlike the other getters this one is protected internal, so childAction is readable only
        /// inside the assembly or from subclasses, although WriteXml still emits it.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string Color
        {
            get { return color; }
        }

        public string Descr
        {
            get { return descr; }
        }

        /// <summary>
        /// Id is the naming property: MakeRn and the Meta pattern "locled-{id}" build the relative
        /// name from it. A default-constructed object has id 0.
        /// </summary>
        public uint Id
        {
            get { return id; }
        }

        public string MfgTm
        {
            get { return mfgTm; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string Model
        {
            get { return model; }
        }

        public string OperSt
        {
            get { return operSt; }
        }

        public string Rev
        {
            get { return rev; }
        }

        public string Ser
        {
            get { return ser; }
        }

        public string Type
        {
            get { return type; }
        }

        public string Vendor
        {
            get { return vendor; }
        }

        /// <summary>
        /// Appends to the child list without setting the child's parent, unlike the parent-taking
        /// constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses "eqptExtChLocLed" as the element name, matching the XML name given in Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptExtChLocLed", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option an object that is not dirty writes nothing at all, not even an
            // empty element. Its children are then skipped too, because childWriteXml is only
            // reached further down.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute is guarded by the All option alone. A dirty object written with
            // Dirty therefore produces a bare element that holds only its children's output.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("adminSt", this.adminSt);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("color", this.color);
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
                // XmlConvert writes the uint in invariant culture, so the value round-trips
                // through the ToUInt32 call in LoadFromXml.
                w.WriteAttributeString("id", System.Xml.XmlConvert.ToString(this.id));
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
                w.WriteAttributeString("operSt", this.operSt);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rev", this.rev);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the regex strips everything up to the last '/'
                // that sits outside square brackets. The balancing group d counts open brackets,
                // and (?(d)(?!)) rejects a '/' at nonzero depth. For example, "sys/ch/locled-1"
                // gives "locled-1", and "uni/x/[a/b]" gives "[a/b]" because the '/' inside the
                // brackets is not a cut point.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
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
                w.WriteAttributeString("type", this.type);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("vendor", this.vendor);
            }

            // Children are written after all attributes and before the end tag, because an
            // XmlWriter cannot add attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be captured before MoveToNextAttribute moves the reader onto
            // an attribute, where it would no longer describe the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            // Each attribute is assigned in document order, so a later duplicate overwrites an
            // earlier one.
            while (r.MoveToNextAttribute())
            {
                // If an assignment throws, the catch stores the raw text in xtraProperty under the
                // key from Utils.FirstCharUpper, using the indexer so that it overwrites instead
                // of adding. For example, id="-1" or id="abc" makes ToUInt32 fail, and the text is
                // kept there while id stays unchanged.
                try
                {
                    switch (r.Name)
                    {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "color":
                            this.color = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            this.id = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "rev":
                            this.rev = r.Value;
                            break;
                        case "rn":
                            // The rn fallback can only use dn if the dn attribute came earlier on
                            // the same element. If rn is read first, an empty rn stays empty here,
                            // although WriteXml will still derive it from dn later.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "ser":
                            this.ser = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "type":
                            this.type = r.Value;
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        default:
                            // Attributes with no matching field are kept in xtraProperty, so
                            // unknown properties still load.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }

            // A self-closing element has no child nodes or end tag, so reading further would move
            // into the parent's content.
            if (empty)
                return;

            // The first EndElement met at this level closes this element. This holds only because
            // each child's LoadFromXml consumes its own subtree through its end tag, as this
            // method does.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;

                // The child type is chosen by the element name through ClassFactory. It is added
                // to the list before loading, so it is kept even if loading it fails partway.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Produces "locled-" followed by the decimal id; for example, id 7 gives "locled-7",
        /// matching the naming pattern in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("locled-{0}", this.id.ToString());
        }

        /// <summary>
        /// Always returns the literal text "None", whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Same three privileges as the list passed to Meta below; a change to one needs a matching
        /// change to the other.
        /// </summary>
        public static string[] AccessPrivilege =
        {
            "access-equipment",
            "admin",
            "fabric-equipment",
        };

        /// <summary>
        /// AdminSt is the only enumerated property here marked ReadWrite. Its allowed names are
        /// listed alphabetically, and the range string spans the full uint range.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]
        {
            "defaultValue",
            "disabled",
            "enabled",
            "unknown",
        }, new string[]
        {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta ColorMeta = new AciPropertyMeta("Color", "color", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            "amber",
            "blue",
            "defaultValue",
            "green",
            "no-color",
            "red",
            "unknown",
            "yellow",
        }, new string[]
        {
            "0-4294967295",
        });

        /// <summary>
        /// Descr accepts up to 128 characters drawn from letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]
        {
        }, new string[]
        {
            "0-4294967295",
        });

        /// <summary>
        /// Dn and Rn are capped at 256 characters, while Model, Rev and Vendor allow 512.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
        {
        }, new string[]
        {
            "0-4294967295",
        });

        /// <summary>
        /// Naming access marks id as the key that forms the relative name.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]
        {
        }, new string[]
        {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]
        {
            "defaultValue",
            "not-applicable",
        }, new string[]
        {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]
        {
            "defaultValue",
            "never",
        }, new string[]
        {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]
        {
        }, new string[]
        {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            "blinking",
            "defaultValue",
            "fail",
            "off",
            "on",
            "unknown",
        }, new string[]
        {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]
        {
        }, new string[]
        {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
        {
        }, new string[]
        {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }, new string[]
        {
            "0-4294967295",
        });

        /// <summary>
        /// Status takes up to three comma-separated entries drawn from created, modified and
        /// deleted, for example "created,modified". The empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]
        {
        }, new string[]
        {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
            "active",
            "battery",
            "defaultValue",
            "fan-status",
            "fc-status",
            "lc-status",
            "power",
            "pwr-status",
            "status",
            "sup-status",
            "system",
            "unknown",
        }, new string[]
        {
            "0-4294967295",
        });

        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]
        {
        }, new string[]
        {
            "0-4294967295",
        });

        /// <summary>
        /// The class metadata gives the XML name, the rn pattern, OutputOnly access, no entries in
        /// the first string list, the required privileges, and all fifteen property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptExtChLocLed", "eqptExtChLocLed", "locled-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]
        {
        }, new string[]
        {
            "access-equipment",
            "admin",
            "fabric-equipment",
        }, new AciPropertyMeta[]
        {
            AdminStMeta,
            ColorMeta,
            DescrMeta,
            DnMeta,
            IdMeta,
            MfgTmMeta,
            ModTsMeta,
            ModelMeta,
            OperStMeta,
            RevMeta,
            RnMeta,
            SerMeta,
            StatusMeta,
            TypeMeta,
            VendorMeta,
        });

        string adminSt;
        string childAction;
        string color;
        string descr;
        /// <summary>
        /// Stored as uint, so any id attribute outside 0 to 4294967295 fails parsing and goes to
        /// xtraProperty instead.
        /// </summary>
        uint id;
        string mfgTm;
        string modTs;
        string model;
        string operSt;
        string rev;
        string ser;
        string type;
        string vendor;
        /// <summary>
        /// Only the low four bits are set, and MarkDirty assigns exactly this value to dirtyMask0.
        /// </summary>
        const uint FLD_MASK0 = 0xfu;
        static Dictionary<string, int> propertyIndex;
    }
}
