/*
 * Holds the attributes of a testinfralabRtSnacks object and converts them between fields and the
 * XML element form. LoadFromXml fills fields from one element's attributes, keeps unknown or
 * failing ones in xtraProperty, and builds nested children through ClassFactory. WriteXml emits
 * the fields and then the children. Every property here is read-only, and WriteXml writes
 * attributes only under WriteXmlOption.All, so the dirty state only decides whether a Dirty write
 * produces an element at all.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;

    public class TestinfralabRtSnacks : ManagedObject {
        public TestinfralabRtSnacks() { }
        /// <summary>
        /// Records pMo as the parent and adds this object to pMo's children, so pMo must not be
        /// null.
        /// </summary>
        public TestinfralabRtSnacks(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = {
            "admin",
        };
        /// <summary>
        /// Four dirty bits, all set together by MarkDirty; no single bit is tested anywhere in this
        /// class.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  });
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295", });
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295", });
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  });
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295", });
        public readonly static AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "testinfralabFreebies", "unspecified", }, new string[] { "0-4294967295", });
        /// <summary>
        /// Unlike the Rs class, TDn here is ReadOnly and has no setter, so only LoadFromXml fills
        /// it.
        /// </summary>
        public readonly static AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  });

        /// <summary>
        /// The rn "rtsnacks" is fixed and has no placeholder, and this class does not override
        /// MakeRn.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("TestinfralabRtSnacks", "testinfralabRtSnacks", "rtsnacks", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin",  }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta,  });

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        private string childAction;

        /// <summary>
        /// LcOwn, ModTs, TCl and TDn have getters only, and their fields are filled only from XML.
        /// </summary>
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        private string lcOwn;

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        private string modTs;

        public string TCl {
            get {
                return this.tCl;
            }
        }

        private string tCl;

        public string TDn {
            get {
                return this.tDn;
            }
        }

        private string tDn;

        /// <summary>
        /// Appends mo to the child list without setting its parent; the cast throws if mo is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        public override void MarkDirty() {
           // Sets all four bits at once, which makes the next Dirty write emit at least the
           // element and its children.
           dirtyMask0=FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "testinfralabRtSnacks", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty and nothing changed, the whole element, children included, is omitted.
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // Every attribute below is guarded by All, so a Dirty write or any other option
            // produces a bare element, with no attributes, around the children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                // If rn is empty, keeps the part of dn after its last "/" outside square brackets;
                // for example "uni/tn-a/snackP-x/rtsnacks" gives "rtsnacks".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because IsEmptyElement is false while the
            // reader is on an attribute node.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(Acihandle);

            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
        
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
        
                    case "rn":
                        // Falls back to dn only when dn appeared earlier among this element's
                        // attributes.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
        
                    	default:
                    		// Unrecognised attributes are kept with the first letter upper-cased;
                    		// if Add throws, the catch below stores the value with the indexer
                    		// instead.
                    		this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    		break;
                    }
                }
                catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag to read.
            if(isEmpty)
                return;
        
            // Stops at this element's end tag and skips non-element nodes. Each child reads its
            // own subtree, so nested end tags are consumed by the children.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
        
                if(r.NodeType != XmlNodeType.Element)
                    continue;
                // ClassFactory picks the object type from the element name, and the child is added
                // to the list before it loads.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }

        public string MakePDn() {
            // Returns the fixed text "None" whatever the object's state.
            return string.Format("None");
        }

        private static Dictionary<string, int> propertyQualifiers;

    }
}
