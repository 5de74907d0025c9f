/*
 * Maps one l3RtdIf XML element onto a ManagedObject that is named by its id value and carries
 * adminSt, descr, name and the common bookkeeping attributes. LoadFromXml fills private fields
 * from attributes, keeps unknown ones in xtraProperty and builds nested elements into child
 * objects through ClassFactory. WriteXml emits attributes only for the All option and always hands
 * the children the same option. MakeRn turns id into "rtd-[id]", which matches the "rtd-{[Id]}"
 * naming text in Meta, where IdMeta is the only Naming property. Descr and Name are ReadWrite in
 * the metadata, but this class itself offers no setter for them.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class L3RtdIf: ManagedObject {
        /// <summary>
        /// Builds a bare object with null fields and no parent, ready for LoadFromXml.
        /// </summary>
        public L3RtdIf() {
        }

        private string adminSt;
        private string childAction;
        private string descr;
        private string id;
        private string lcOwn;
        private string modTs;
        private string name;
        /// <summary>
        /// MarkDirty assigns this value whole, so the four low bits of dirtyMask0 are set together.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0000000f;

        /// <summary>
        /// Sets the parent link first and then adds this object to pMo's collection; a null pMo
        /// fails on that call.
        /// </summary>
        public L3RtdIf(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Stores id as well, which MakeRn uses, so the rn can be formed without loading XML.
        /// </summary>
        public L3RtdIf(ManagedObject pMo, string id) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.id = id;
        }

        /// <summary>
        /// Assigns rather than ORs the mask, discarding any bits set earlier.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        public static string[] AccessPrivilege = new string[] { "access-connectivity-l3", "admin", };

        /// <summary>
        /// All getters here read private fields with no setters, so values come only from the
        /// constructors and LoadFromXml.
        /// </summary>
        public string AdminSt {
			get {
				return adminSt;
			}
		}

        protected internal string ChildAction {
			get {
				return childAction;
			}
		}

        public string Descr {
			get {
				return descr;
			}
		}

        public string Id {
			get {
				return id;
			}
		}

        public string LcOwn {
			get {
				return lcOwn;
			}
		}

        public string ModTs {
			get {
				return modTs;
			}
		}

        public string Name {
			get {
				return name;
			}
		}

        /// <summary>
        /// Appends mo to the inherited child list, the same list that childWriteXml walks; the
        /// parent of mo is left unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l3RtdIf", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object and its children are skipped entirely. A dirty object
            // writes only a bare element around its children, since every attribute requires All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("adminSt", adminSt);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", descr);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("id", id);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", name);
            
            // If rn is empty and dn is set, the pattern strips the longest prefix that ends in a
            // slash outside brackets. For example, dn "uni/rtd-[eth1/1]" gives "rtd-[eth1/1]",
            // because the bracketed slash does not count.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            

            // Each child receives the same option and makes its own Dirty decision.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute, because the reader then leaves the element
            // node and IsEmptyElement no longer describes the element.
            bool wasEmpty = r.IsEmptyElement;

            // The handle is set once here and reused for every child loaded below.
            SetHandle(Acihandle);

            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "adminSt":
                        	 this.adminSt = r.Value;
                            break;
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
                        	 this.id = r.Value;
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
                        	 // The dn fallback depends on attribute order, because dn is filled
                        	 // only when its attribute appeared before rn.
                        	 this.rn = (String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
                            break;
                        case "status":
                        	 this.status = r.Value;
                            break;
                        default:
                            // Attributes without a matching case go into xtraProperty under a key
                            // produced by Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any throw from the switch is caught, the value is stored through the
                    // indexer, and reading continues with the next attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag, so loading stops after the
            // attributes.
            if(wasEmpty) return;

            // Reads until the first EndElement, skipping non-element nodes and handing each
            // element to a new child.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                AciBase cl;
                 
                  // The element name selects the type through ClassFactory. The new object is
                  // added to child before it parses its own subtree with the same handle.
                  cl = ClassFactory.CreateObject(r.Name);
                  child.Add(cl);
                  cl.LoadFromXml(r, Acihandle);
                
            }
        }

        /// <summary>
        /// Example: id "eth1/1" gives "rtd-[eth1/1]"; a null id gives "rtd-[]".
        /// </summary>
        public override String MakeRn() {
            return String.Format("rtd-[{0}]", id);
        }

        /// <summary>
        /// Returns the fixed text "None" without using any field.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
        /// <summary>
        /// Allowed named values are "defaultValue", "down" and "up".
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "down", "up"}, new string[] { @"0-4294967295"});
        /// <summary>
        /// Descr is ReadWrite, and its pattern allows up to 128 characters from letters, digits,
        /// space and the listed punctuation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295"});
        /// <summary>
        /// Marked Naming, matching the {[Id]} placeholder in Meta and the field that MakeRn
        /// formats.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { @"0-4294967295"});
        /// <summary>
        /// Name is ReadWrite and carries the numbers 1 and 128, where Dn, Id and Rn carry 0 and
        /// 256.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {  }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295"});
        /// <summary>
        /// The status pattern accepts up to three comma-joined words from created, modified and
        /// deleted, for example "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295"});

        /// <summary>
        /// Unlike the other two classes here, Meta passes a list of four class names in its first
        /// string array. It also holds the naming text "rtd-{[Id]}", OutputOnly access, the two
        /// privileges and the property metas in alphabetical order of name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3RtdIf", "l3RtdIf", "rtd-{[Id]}" , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "L3RsL3If", "L3RsPhysRtdConf", "L3RtPseudoIf", "NwRtPathToIf" }, new string[] { "access-connectivity-l3","admin" }, new AciPropertyMeta[] { AdminStMeta, DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta });
    }
}
