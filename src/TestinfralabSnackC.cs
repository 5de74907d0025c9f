/*
 * Holds one testinfralabSnackC object, named by its sType value, and converts it between fields
 * and the XML element form. LoadFromXml fills fields from one element's attributes, keeps unknown
 * or failing ones in xtraProperty, and recursively builds child objects through ClassFactory.
 * WriteXml writes attributes only under WriteXmlOption.All and then writes the children, so under
 * Dirty the dirty state only decides whether the element appears. MakeRn rebuilds the relative
 * name from sType, so sType must have been loaded first.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;

    public class TestinfralabSnackC : ManagedObject {
        public TestinfralabSnackC() { }
        /// <summary>
        /// Records pMo as the parent and adds this object to pMo's children, so pMo must not be
        /// null.
        /// </summary>
        public TestinfralabSnackC(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = {
            "admin",
        };
        /// <summary>
        /// Four dirty bits, all set together by MarkDirty; WriteXml tests none of them
        /// individually.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  });
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295", });
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295", });
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  });
        /// <summary>
        /// The naming property. Its pattern allows up to three comma-separated names from fruits,
        /// cerealBars and potatoChips, for example "fruits,potatoChips".
        /// </summary>
        public readonly static AciPropertyMeta STypeMeta = new AciPropertyMeta("SType", "sType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"((fruits|cerealBars|potatoChips),){0,2}(fruits|cerealBars|potatoChips){0,1}", new string[] {}, new string[] { "0-4294967295", });
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295", });
        /// <summary>
        /// The only constant listed for WklyBdgt is "defaultValue".
        /// </summary>
        public readonly static AciPropertyMeta WklyBdgtMeta = new AciPropertyMeta("WklyBdgt", "wklyBdgt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", }, new string[] { "0-4294967295", });

        /// <summary>
        /// The rn template "snackC-{sType}" matches MakeRn, and sType is placed in it without
        /// brackets.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("TestinfralabSnackC", "testinfralabSnackC", "snackC-{sType}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin",  }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, STypeMeta, StatusMeta, WklyBdgtMeta,  });

        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        private string childAction;

        /// <summary>
        /// LcOwn, ModTs, SType and WklyBdgt have getters only, so in this class their fields are
        /// set only by LoadFromXml.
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

        public string SType {
            get {
                return this.sType;
            }
        }

        private string sType;

        public string WklyBdgt {
            get {
                return this.wklyBdgt;
            }
        }

        private string wklyBdgt;

        /// <summary>
        /// Appends mo directly to the child list without setting its parent; the cast throws if mo
        /// is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        public override void MarkDirty() {
           // Sets all four bits, so a following Dirty write produces the element and its children.
           dirtyMask0=FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "testinfralabSnackC", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Dirty with no changes writes nothing, not even the children.
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // Each attribute is guarded by All, so Dirty and any other option write only the
            // element name and the children.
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
                // An empty rn is replaced by the last top-level segment of dn, for example dn
                // "uni/tn-a/snackC-fruits" gives "snackC-fruits".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("sType", this.sType);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("wklyBdgt", this.wklyBdgt);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Saved first, because IsEmptyElement reads false once the reader moves onto an
            // attribute.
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
                        // Uses dn only if the dn attribute was already read in this loop;
                        // otherwise an empty rn is kept.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
        
                    case "sType":
                        this.sType = r.Value;
                        break;
        
                    case "status":
                        this.status = r.Value;
                        break;
        
                    case "wklyBdgt":
                        this.wklyBdgt = r.Value;
                        break;
        
                    	default:
                    		// Unknown attributes go into xtraProperty under an upper-cased first
                    		// letter; if Add throws, the catch stores the value with the indexer.
                    		this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    		break;
                    }
                }
                catch
                {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing elements end here, because they have no children and no end tag.
            if(isEmpty)
                return;
        
            // Consumes child elements until this element's end tag. Each child reads through its
            // own end tag, and non-element nodes are skipped.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
        
                if(r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name decides the class created, and the new child is added before it
                // loads itself with the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn() {
            // Appends sType without brackets, for example sType "fruits,cerealBars" gives
            // "snackC-fruits,cerealBars". A null sType formats as empty, giving "snackC-".
            return string.Format("snackC-{0}", this.sType);
        }

        public string MakePDn() {
            // Always returns the fixed text "None".
            return string.Format("None");
        }

        private static Dictionary<string, int> propertyQualifiers;

    }
}
