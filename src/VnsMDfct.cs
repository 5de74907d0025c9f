/*
 * Represents one dfct-{code} node of a managed-object tree as a ManagedObject subclass that
 * round-trips through a vnsMDfct XML element. LoadFromXml fills the private fields from the
 * element's attributes and keeps unknown or unparsable attributes in xtraProperty. It then builds
 * nested elements into child objects through ClassFactory. WriteXml emits the same attributes and
 * hands off to childWriteXml for the children. Within this class only LoadFromXml assigns the
 * fields. The static meta objects describe each property's access type, length limits, pattern and
 * listed values.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class VnsMDfct : ManagedObject {
        public VnsMDfct() {}
        /// <summary>
        /// Links both ways: it records pMo as the parent, then registers this object with pMo. A
        /// null pMo ends in a NullReferenceException at the AddManagedObject call.
        /// </summary>
        public VnsMDfct(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        private string childAction;
        private ushort code;
        private string descr;
        private string htmlFile;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string recAct;

        /// <summary>
        /// The four low bits are set, and MarkDirty overwrites dirtyMask0 with this value rather
        /// than OR-ing into it.
        /// </summary>
        private const uint FLD_MASK0 = 0x0FU;
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; } 
        protected internal string ChildAction { get { return childAction; } }
        public ushort Code { get { return code; } }
        public string Descr { get { return descr; } }
        public string HtmlFile { get { return htmlFile; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        public string RecAct { get { return recAct; } }


        /// <summary>
        /// Appends to the inherited child list only; unlike the parent-taking constructor, it does
        /// not call SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsMDfct", option);
        }

        /// <summary>
        /// Every attribute is gated on WriteXmlOption.All. With Dirty, a dirty object writes a bare
        /// element holding only what childWriteXml emits, and a clean one returns before writing
        /// anything, children included.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("code", XmlConvert.ToString(code));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("htmlFile", htmlFile);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("recAct", recAct);
            }
            // When rn is unset but dn is known, rn is cut from dn by deleting everything up to the
            // last slash outside square brackets. Group d counts open brackets, and the
            // conditional rejects a slash while any is open. Example: dn "top/dfctCats/dfct-[a/b]"
            // gives "dfct-[a/b]".
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element.
            bool IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try
                {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "code":
                            // XmlConvert.ToUInt16 throws for non-numeric text or values above
                            // 65535, e.g. "70000". The catch then stores the raw text in
                            // xtraProperty and code keeps its prior value.
                            code = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "htmlFile":
                            htmlFile = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "recAct":
                            recAct = r.Value;
                            break;
                        case "rn":
                            // Depends on attribute order: the fallback only sees dn if the dn
                            // attribute came earlier in the element.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are passed through Utils.FirstCharUpper
                            // before use as keys.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;  
                    }
                }
                catch
                {
                    // Catches every exception from the switch, including one from Add, so one bad
                    // attribute never stops the load. The value is assigned through the indexer
                    // instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag to consume, so the reader is left
            // on the attributes.
            if (IsEmpty) return;
            // Relies on each child's LoadFromXml consuming its subtree through its own end tag, as
            // this one does. The first EndElement met here is then this element's own.
            while (r.Read()) {
                switch(r.NodeType) {
                    case XmlNodeType.EndElement:
                        return;
                    case XmlNodeType.Element:
                        // The child is created from the element name and added to the list before
                        // it loads, and it gets the same handle.
                        AciBase loadedmo = ClassFactory.CreateObject(r.Name);
                        child.Add(loadedmo);
                        loadedmo.LoadFromXml(r, Acihandle);
                        break;  
                }
            }
        }
        
        public override string MakeRn() {
            // Builds the naming segment from code alone, e.g. code 12 gives "dfct-12", matching
            // the "dfct-{code}" pattern in Meta.
            return string.Format("dfct-{0}", code.ToString());
        }

        public string MakePDn() {
            // Returns the fixed text "None" whatever the object's state.
            return string.Format("None");
        }
        /// <summary>
        /// Carries the same two privileges that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-connectivity-l1", "admin"};

        /// <summary>
        /// Code is the Naming property here, the one MakeRn turns into the rn.
        /// </summary>
        public static readonly AciPropertyMeta CodeMeta = new AciPropertyMeta("Code", "code", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta HtmlFileMeta = new AciPropertyMeta("HtmlFile", "htmlFile", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts a four-digit year, month 01-12, day 00-31, 24-hour time, an optional three-digit
        /// fraction and an optional +hh:mm offset. "never" and "defaultValue" are listed as the
        /// other values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RecActMeta = new AciPropertyMeta("RecAct", "recAct", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, e.g.
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class to element name vnsMDfct and rn pattern "dfct-{code}", lists related
        /// class names and the privileges, and gathers all ten property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsMDfct", "vnsMDfct", "dfct-{code}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "HealthInst", "VnsRsDfctToCat"}, new string[] {"access-connectivity-l1", "admin"}, new AciPropertyMeta[] {CodeMeta, DescrMeta, DnMeta, HtmlFileMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RecActMeta, RnMeta, StatusMeta});
    }
}
