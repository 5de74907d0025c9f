/*
 * Maps one l3RtTenConn XML element onto a ManagedObject whose string attributes can be read from
 * outside but are set only while loading. LoadFromXml copies known attributes into private fields
 * and puts unknown ones into xtraProperty. It then builds a child object for every nested element
 * through ClassFactory and lets that child read its own subtree. WriteXml does the reverse: it
 * emits attributes only for the All option and then recurses into children through childWriteXml.
 * The static AciPropertyMeta fields describe each attribute and feed the Meta descriptor, whose
 * naming text is the fixed "rttenConn"; this class defines no MakeRn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class L3RtTenConn: ManagedObject {
        /// <summary>
        /// Leaves the object detached from any parent; every field stays null until LoadFromXml
        /// fills it.
        /// </summary>
        public L3RtTenConn() {
        }

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string tCl;
        private string tDn;
        private string tSKey;
        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0 whole, so the four low bits are set
        /// together rather than field by field.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0000000f;

        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo adds this object to its
        /// own collection. pMo must not be null, since its method is called directly.
        /// </summary>
        public L3RtTenConn(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces any earlier mask value with FLD_MASK0; WriteXml's Dirty option consults IsDirty
        /// before writing anything.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Holds the same two privilege names that Meta lists for this class.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l3", "admin", };

        /// <summary>
        /// None of these properties has a setter and the fields are private, so within this class
        /// the values change only in LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
			get {
				return childAction;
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

        public string ParentSKey {
			get {
				return parentSKey;
			}
		}

        public string TCl {
			get {
				return tCl;
			}
		}

        public string TDn {
			get {
				return tDn;
			}
		}

        public string TSKey {
			get {
				return tSKey;
			}
		}

        /// <summary>
        /// Appends straight to the inherited child list, the same list LoadFromXml fills and
        /// childWriteXml writes out; the parent link of mo is not touched.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "l3RtTenConn" as the element name; the other overload lets a caller choose a
            // different one.
            WriteXml(w, "l3RtTenConn", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing at all, not even its children. With Dirty
            // and a dirty object, every attribute check below fails, so only the bare element
            // wrapping the children's output is written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("parentSKey", parentSKey);
            
            // When rn is empty but dn is set, rn is derived from dn. The balancing-group pattern
            // matches the longest prefix that ends at a slash lying outside square brackets, and
            // that prefix is removed. For example, dn "a/b/rttenConn" gives "rttenConn".
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tSKey", tSKey);
            

            // Children are written inside this element with the same option, so Dirty filtering is
            // applied to each child in turn.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element node; once
            // MoveToNextAttribute moves onto an attribute, it reports false.
            bool wasEmpty = r.IsEmptyElement;

            // The handle is stored before parsing and is passed on unchanged to every child.
            SetHandle(Acihandle);

            // Each attribute is routed by name, and its value is stored as is, without being
            // checked against the metadata patterns below.
            while(r.MoveToNextAttribute()) {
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
                        case "parentSKey":
                        	 this.parentSKey = r.Value;
                            break;
                        case "rn":
                        	 // The fallback can only use dn if the dn attribute came earlier in
                        	 // the element, because attributes are visited in document order.
                        	 this.rn = (String.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
                            break;
                        case "status":
                        	 this.status = r.Value;
                            break;
                        case "tCl":
                        	 this.tCl = r.Value;
                            break;
                        case "tDn":
                        	 this.tDn = r.Value;
                            break;
                        case "tSKey":
                        	 this.tSKey = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept under a key built by
                            // Utils.FirstCharUpper from the name.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // If anything in the switch throws, the value is stored under the same key
                    // through the indexer instead, so one attribute cannot stop the loop.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no end tag, so reading further would consume nodes that
            // follow this element.
            if(wasEmpty) return;

            // The loop ends at the first EndElement it reads; text, whitespace and other
            // non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                AciBase cl;
                 
                  // ClassFactory picks the object type from the element name. The object is added
                  // to child before it loads, and it then reads its own attributes and content
                  // with the same handle.
                  cl = ClassFactory.CreateObject(r.Name);
                  child.Add(cl);
                  cl.LoadFromXml(r, Acihandle);
                
            }
        }

        /// <summary>
        /// Returns the literal text "None" and does not build anything from the parent.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { @"0-4294967295"});
        /// <summary>
        /// Values follow a timestamp pattern: a four-digit year, month 01 to 12, a two-digit day,
        /// hours 00 to 23, minutes and seconds, an optional three-digit fraction and an optional
        /// +hh:mm offset. "defaultValue" and "never" are listed as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property here. Its pattern allows up to three comma-joined
        /// words from created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"actrlScope", "defaultValue", "unspecified"}, new string[] { @"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { @"0-4294967295"});
        /// <summary>
        /// TSKey is the only property here whose range text is "1-16777215" instead of
        /// "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] { @"1-16777215"});

        /// <summary>
        /// Combines the C# and XML names, the fixed naming text, OutputOnly access, the same
        /// privileges as AccessPrivilege, and the property metas in alphabetical order of name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3RtTenConn", "l3RtTenConn", "rttenConn" , _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-connectivity-l3","admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RnMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta });
    }
}
