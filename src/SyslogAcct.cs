/*
 * Models a read-only syslog account-log parent object and converts it to and from XML. LoadFromXml
 * fills the fields declared here from an element's attributes, keeps unknown or unparsable
 * attributes in xtraProperty, and builds child objects through ClassFactory. WriteXml writes the
 * same named attributes back and then hands the children to childWriteXml. The fields declared
 * here are assigned only in LoadFromXml, since no property has a setter. MarkDirty and the Dirty
 * write option share dirtyMask0 with the base class, the second constructor links the object to a
 * parent, and MakePDn supplies a fixed parent DN.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Xml;

    ///<summary>
    ///Acct Log Parent
    ///A syslog parent managed object for account log categories.
    ///<summary>
    public class SyslogAcct : ManagedObject {
        /// <summary>
        /// Each field holds the attribute text exactly as loaded and stays null until LoadFromXml
        /// sees that attribute; timerTick is the only field parsed into a number.
        /// </summary>
        private string adminSt;
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string name;
        private string operErr;
        private string operSt;
        private uint timerTick;
        /// <summary>
        /// Sets the low four bits (1, 2, 4 and 8). No per-property bits are defined here, because
        /// no property of this class can be set by a caller.
        /// </summary>
        private const uint FLD_MASK0 = ((uint)15u);

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
        public static string[] AccessPrivilege = new string[] {
                             "admin"
        };
        /// <summary>
        /// Property metadata is declared statically and gathered into Meta below; every entry here
        /// except Name (CreateOnly) and Status (ReadWrite) is marked ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a year-month-day, a 'T', then hours:minutes:seconds, an optional
        /// three-digit fraction and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1, 128, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to five codes each followed by a comma, then at most one more code, for
        /// example "sock-err,mem-err"; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "disabled", "enabled", "failed", "initializing", "unknown" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TimerTickMeta = new AciPropertyMeta("TimerTick", "timerTick", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Lists all ten property metas. childAction is read and written as XML but has no entry
        /// here, and the object is marked OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SyslogAcct", "syslogAcct", "syslogacct", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {
            AdminStMeta,
            DnMeta,
            LcOwnMeta,
            ModTsMeta,
            NameMeta,
            OperErrMeta,
            OperStMeta,
            RnMeta,
            StatusMeta,
            TimerTickMeta});

        /// <summary>
        /// Constructor for the class SyslogAcct
        /// <summary>
        public SyslogAcct() {
        }

        /// <summary>
        /// Constructor for the class SyslogAcct with ManagedObject as parent
        /// <summary>
        /// <pMo>
        ///     Parent ManagedObject
        /// </pMo>
        public SyslogAcct(ManagedObject pMo) {
            // The parent is recorded first and then told about this child. A null pMo cannot work,
            // because AddManagedObject is called on it.
            this.SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Mark the properties of the current object as dirty (modified)
        /// </summary>
        public override void MarkDirty() {
                // Overwrites the mask with 15 rather than OR-ing bits into it. Even then, a Dirty
                // write emits no attributes, because every attribute guard in WriteXml requires
                // the All option.
                dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Returns the last loaded value, or null if the attribute never appeared.
        /// </summary>
        public string AdminSt {
            get {
                return this.adminSt;
            }
        }

        /// <summary>
        /// This is an Internal method to access the ChildAction property
        /// <summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        public string Name {
            get {
                return this.name;
            }
        }

        public string OperErr {
            get {
                return this.operErr;
            }
        }

        public string OperSt {
            get {
                return this.operSt;
            }
        }

        /// <summary>
        /// Stays 0 when the attribute is absent or cannot be parsed as a uint.
        /// </summary>
        public uint TimerTick {
            get {
                return this.timerTick;
            }
        }

        /// <summary>
        /// Add a child to a container element
        /// </summary>
        /// <Params>
        /// mo - the child model object to be added to the parent model object
        /// </Params>
        public void AddChild(ManagedObject mo) {
            // Only appends to the base child collection; unlike the parent constructor, it does
            // not set this object as the child's parent.
            this.child.Add(mo);
        }

        /// <summary>
        /// This methods creates the XML request for the current object and its children. It will write ALL properties. Consumers of this class should call the WriteXml method and pass the DIRTY option
        /// </summary>
        /// <Params>
        /// w - XmlWriter
        /// </Params>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses "syslogAcct" as the element name, the same name as the second entry of Meta.
            this.WriteXml(w, "syslogAcct", option);
        }

        /// <summary>
        /// This methods creates the XML request for the current object and its children
        /// </summary>
        /// <Params>
        /// w - XmlWriter
        /// option - Writes all properties when option is WriteXmlOption.All. Writes only the DIRTY properties when option is WriteXmlOption.Dirty
        /// </Params>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an object that is not dirty produces nothing, not even its
            // children.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Each attribute is written only for the All option, so any other option produces a
            // bare element that contains only its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("adminSt", this.adminSt);
            }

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
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operErr", this.operErr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", this.operSt);
            }

            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is taken from dn. The balanced-group pattern
                // removes the longest prefix ending in a slash that lies outside square brackets.
                // For example, "a/b/[c/d]" gives "[c/d]" and "sys/acct" gives "acct".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All) {
                // XmlConvert writes the uint as culture-independent digits.
                w.WriteAttributeString("timerTick", System.Xml.XmlConvert.ToString(this.timerTick));
            }

            // Children are written inside this element, before its end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// This method loads the attributes and child objects from a XmlReader object
        /// </summary>
        /// <Params>
        /// r - XmlReader
        /// </Params>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // This must be read before moving onto the attributes, because IsEmptyElement then
            // describes the attribute node instead of the element.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(Acihandle);
            // Attributes are read in document order. A parse failure in one case is caught per
            // attribute, so the remaining attributes still load.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "adminSt" : 
                            this.adminSt = r.Value;
                            break;
                        case "childAction" : 
                            this.childAction = r.Value;
                            break;
                        case "dn" : 
                            this.dn = r.Value;
                            break;
                        case "lcOwn" : 
                            this.lcOwn = r.Value;
                            break;
                        case "modTs" : 
                            this.modTs = r.Value;
                            break;
                        case "name" : 
                            this.name = r.Value;
                            break;
                        case "operErr" : 
                            this.operErr = r.Value;
                            break;
                        case "operSt" : 
                            this.operSt = r.Value;
                            break;
                        case "rn" : 
                            // dn is used only if it came earlier in the same element. If rn is
                            // empty and appears before dn, it stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status" : 
                            this.status = r.Value;
                            break;
                        case "timerTick" : 
                            // Values such as "-1" or "4294967296" make ToUInt32 throw. The catch
                            // below then keeps the raw text, and timerTick keeps its previous
                            // value.
                            this.timerTick = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        default :
                            // Unknown attributes are kept under a key built by
                            // Utils.FirstCharUpper. Add throws if that key is already present,
                            // which sends control to the catch.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // The indexer overwrites any existing entry, so the raw value is kept whether
                    // the parse failed or the key was already used.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }

            // A self-closing element has no children to read, so the reader is left on its last
            // attribute.
            if (isEmpty) {
                return;
            }

            // Reads until this element's own end tag. Text, comments and other non-element nodes
            // are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // Each child consumes its own subtree up to its end tag. The next Read therefore
                // reaches a sibling or this element's end tag, never a node inside the child.
                AciBase cl = ClassFactory.CreateObject(r.Name);
                AciBase ch = cl;
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Get Parent DN
        /// <summary>
        public string MakePDn() {
            // string.Format with no arguments returns the text unchanged, so the parent DN is
            // always "sys".
            return string.Format("sys");
        }
    }
}
#pragma warning restore 1591
