/*
 * Models a read-only count object that can be serialized to and loaded from XML, with static
 * metadata describing its properties. A node is built either standalone or under a parent, which
 * then also lists it as a child. LoadFromXml fills the fields from a reader's attributes and
 * recursively builds child objects from nested elements. WriteXml does the reverse: it writes
 * attributes only for the All option and then hands the same writer and option to the children.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;




using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Linq;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci {
    public class MoCount : ManagedObject {
        
        /// <summary>
        /// 15u is binary 1111, so MarkDirty sets the four low bits of the first dirty mask
        /// together.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        public MoCount() {
        }
        
        /// <summary>
        /// Sets this node's parent and then adds this node to that parent's children, so the link
        /// exists in both directions.
        /// </summary>
        public MoCount(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty()  {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        private string childAction;
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        private ulong count;
        
        public ulong Count {
            get {
                return this.count;
            }
        }
        
        private string lcOwn;
        
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        
        private string modTs;
        
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "moCount", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a node that is not dirty writes nothing at all, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return ;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("count", XmlConvert.ToString(this.count));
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
                // When rn is empty but dn is set, rn is derived by removing everything up to the
                // last slash that lies outside square brackets; "uni/tn-a/cnt" becomes "cnt",
                // while "uni/tn-[a/b]" becomes "tn-[a/b]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written inside this element before it is closed, with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node it no longer reports whether the element was empty.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                    case "childAction": this.childAction = r.Value; break;
                    // A value that is not a valid unsigned 64-bit number throws, and the catch
                    // then keeps the raw text as an extra property.
                    case "count": this.count = XmlConvert.ToUInt64(r.Value); break;
                    case "dn": this.dn = r.Value; break;
                    case "lcOwn": this.lcOwn = r.Value; break;
                    case "modTs": this.modTs = r.Value; break;
                    // The derivation from dn works only if the dn attribute came earlier in the
                    // attribute order; otherwise dn still holds its previous value.
                    case "rn": this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": this.status = r.Value; break;
                    default: {
                        // Unknown attributes are kept under their name with the first character
                        // upper-cased; Add throws on a repeated name, and the catch then
                        // overwrites the earlier value instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no child content, so reading stops after the attributes.
            if (isEmpty) {
                return ;
            }
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                // Text, whitespace and other non-element nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the class to create, and the new object reads its own
                // attributes and content from the same reader.
                AciBase child = (((AciBase)(ClassFactory.CreateObject(r.Name))));
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        public string MakePDn() {
            // Always returns an empty string.
            return String.Format("");
        }
        
        public static string[] AccessPrivilege = new string[] {
                "admin"
        };
        
        public static readonly AciPropertyMeta CountMeta = new AciPropertyMeta("Count", "count", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] {
                                "0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                                "0-4294967295"});
        
        /// <summary>
        /// Accepts only the listed ownership values.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                                "defaultValue",                                "implicit",                                "local",                                "policy",                                "replica",                                "resolveOnBehalf"}    , new string[] {
                                "0-4294967295"});
        
        /// <summary>
        /// The pattern describes timestamps such as 2020-01-31T23:59:59, with optional milliseconds
        /// and an optional +HH:MM offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                                "defaultValue",                                "never"}    , new string[] {
                                "0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] {
                                "0-4294967295"});
        
        /// <summary>
        /// Status is the only writable property; the pattern allows up to three comma-separated
        /// words from created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {
                                "0-4294967295"});

        /// <summary>
        /// Ties the class name, the XML name "moCount", the prefix "cnt", the admin privilege and
        /// all six property descriptions together into one output-only description.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MoCount", "moCount", "cnt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {
                                "admin"}    , new AciPropertyMeta[] {
                                CountMeta,                                DnMeta,                                LcOwnMeta,                                ModTsMeta,                                RnMeta,                                StatusMeta});
    }
}
