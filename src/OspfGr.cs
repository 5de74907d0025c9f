/*
 * Models a read-only OSPF graceful-restart object that is filled from XML attributes and child
 * elements, kept in a parent tree and written back out as an "ospfGr" element. LoadFromXml stores
 * known attributes in fields, puts unknown ones in xtraProperty, and builds children through
 * ClassFactory. WriteXml writes those fields as attributes, then the children. The static metadata
 * lists each property's access mode and its allowed pattern or values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class OspfGr: ManagedObject
    {
        public  OspfGr() {}
        /// <summary>
        /// The parent is recorded before this object adds itself to the parent's managed objects,
        /// so both links exist once construction ends.
        /// </summary>
        public  OspfGr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets every bit of FLD_MASK0 (15, the low four bits) at once, so IsDirty can report the
        /// object as changed for WriteXmlOption.Dirty output.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;

        }

        private string childAction;
        private String ctrl;
        private String descr;
        private String lcOwn;
        private String modTs;
        private String name;
        /// <summary>
        /// Hides the inherited ChildAction. Like the other properties here it has no setter, so its
        /// value comes only from LoadFromXml.
        /// </summary>
        protected internal new string ChildAction {
            get { return childAction; }
        }
        public String Ctrl {
            get { return ctrl; }
        }
        public String Descr {
            get { return descr; }
        }
        public String LcOwn {
            get { return lcOwn; }
        }
        public String ModTs {
            get { return modTs; }
        }
        public String Name {
            get { return name; }
        }
        const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Matches the privilege list given to Meta below.
        /// </summary>
        public static String[] AccessPrivilege = { "access-protocol-l3", 
        "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3", };

        /// <summary>
        /// The pattern accepts a comma-separated list of at most four of the named flags, such as
        /// "helper,complete".
        /// </summary>
        public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl","ctrl",typeof(String),Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|helper|planned-only|complete),){0,3}(defaultValue|helper|planned-only|complete){0,1}",new string[] {}, new string[] {"0-4294967295",
        });
        /// <summary>
        /// Up to 128 characters from the listed printable set. Characters outside the set, like
        /// quotes or angle brackets, do not match.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr","descr",typeof(String),Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[] {}, new string[] {"0-4294967295",
        });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(String),Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null,new string[] {}, new string[] {"0-4294967295",
        });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(String),Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",}, new string[] {"0-4294967295",
        });
        /// <summary>
        /// Accepts a timestamp such as 2000-01-31T23:59:59.123+05:30 or one of the listed values.
        /// Milliseconds and offset are optional.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(String),Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue", "never",}, new string[] {"0-4294967295",
        });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name",typeof(String),Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}",new string[] {}, new string[] {"0-4294967295",
        });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(String),Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0,256, null,new string[] {}, new string[] {"0-4294967295",
        });
        /// <summary>
        /// At most three comma-separated values from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(String),Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295",
        });

        public static readonly AciMoMeta Meta = new AciMoMeta("OspfGr", "ospfGr", "gr",Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
        }, new string[] {"access-protocol-l3", 
        "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3", }, new AciPropertyMeta[] {
            CtrlMeta,
                DescrMeta,
                DnMeta,
                LcOwnMeta,
                ModTsMeta,
                NameMeta,
                RnMeta,
                StatusMeta,
        });
        /// <summary>
        /// The cast throws if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "ospfGr", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            // With Dirty and no dirty bits set, nothing is written, including children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                 return;
            }
            w.WriteStartElement(localName);
            // Attributes appear only for WriteXmlOption.All. Any other option writes a bare
            // element with its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", (childAction));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ctrl", (ctrl));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", (descr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", (dn));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", (lcOwn));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", (modTs));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", (name));
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is set, rn is taken from dn. The greedy regex removes
                // everything up to the last '/' outside square brackets, so "a/b[c/d]" gives
                // "b[c/d]".
                w.WriteAttributeString("rn", (!String.IsNullOrEmpty(rn) || String.IsNullOrEmpty(dn)) ? (rn) : (Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", (status));
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because the reader's element state is lost
            // once it sits on an attribute.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
	            try
	            {
                    switch (r.Name) {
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
                        case "modTs":
                        this.modTs = r.Value;
                        break;
                        case "name":
                        this.name = r.Value;
                        break;
                        case "rn":
                        // Uses the dn field, so the fallback to dn only applies if the dn
                        // attribute came before rn.
                        this.rn = (!String.IsNullOrEmpty(r.Value) || String.IsNullOrEmpty(dn)) ? (r.Value) : (Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
                        break;
                        case "status":
                        this.status = r.Value;
                        break;
                        default:
                        	// Unknown attributes are stored under their name with the first letter
                        	// raised.
                        	xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;

                    }
                }
                catch (Exception)
                {
                	// If the Add fails, the value is stored through the indexer instead, so a
                	// repeated name keeps its last value.
                	xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                	continue;
                }
            }

            // A self-closing element has no children or end tag to read.
            if (empty) return;
            while (r.Read())
            {
            	// Stops at this element's end tag. Text and other non-element nodes are skipped.
            	if (r.NodeType == XmlNodeType.EndElement)
                return;
                if (r.NodeType != XmlNodeType.Element)
                continue;
                AciBase ch;
                // Each child element gets an object picked by its tag name. The object is added to
                // child and loads its own subtree with the same handle.
                ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch as AciBase);
                ((AciBase)ch).LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Always returns the fixed text "None", whatever the object holds.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
