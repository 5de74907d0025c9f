/*
 * Reads one monRtResMonFabricPol element into private string fields and writes it back out to XML,
 * with its nested elements held as child objects. LoadFromXml copies each recognised attribute
 * into its field, puts unknown ones in xtraProperty, and then creates a child through ClassFactory
 * for every nested element, which reads its own subtree. WriteXml walks the same fields and the
 * child list back out, and the Dirty option can cut that short. No setters exist, so reading XML
 * is the only shown way the fields get values. The static meta objects describe each property, and
 * Meta collects them.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci {
public class MonRtResMonFabricPol : ManagedObject {
        public MonRtResMonFabricPol() {
        }


        /// <summary>
        /// The parent is recorded before the parent is asked to add this object, so after
        /// construction the node can be reached from either side.
        /// </summary>
        public MonRtResMonFabricPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Raw attribute strings stored as read; they are not checked against the meta patterns
        /// declared further down.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        private const uint FLD_MASK0 = 15;

        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// The Meta entry at the end of the class repeats this privilege list, so changes to one
        /// must be made in both.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","fabric-protocol-ops","ops",};

        /// <summary>
        /// The mask is overwritten with FLD_MASK0, not combined with any existing bits, so earlier
        /// dirty state is replaced in full.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }


        protected internal string ChildAction {
             get { return childAction; }
	    }

        // LcOwn class property.
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        // ModTs class property.
        public string ModTs {
            get {
                return modTs;
            }
        }
        // TCl class property.
        public string TCl {
            get {
                return tCl;
            }
        }
        // TDn class property.
        public string TDn {
            get {
                return tDn;
            }
        }


        /// <summary>
        /// A mo that is not an AciBase makes the cast throw. No parent link is made here, only the
        /// child list grows.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "monRtResMonFabricPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // If Dirty is asked for and IsDirty reports false, the method writes nothing at all,
            // not even an empty element, and skips the children too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);

            // Each attribute needs option == All, so any other option, including a Dirty write of
            // a dirty object, emits only the element tag and its children.
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", dn);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (WriteXmlOption.All == option) {
                // When rn is empty the pattern strips dn up to its last '/' that is not inside
                // square brackets, tracking depth with a balancing group. For example
                // "a/b/c-[d/e]" gives "c-[d/e]". If no such '/' exists, nothing matches and dn is
                // written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", status);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tCl", tCl);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("tDn", tDn);
            }

            // Children go inside this element, before the end tag, and get the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is captured first because IsEmptyElement stops describing the element once the
            // reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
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

                    case "rn":
                        // This relies on dn being read already. If an empty rn attribute comes
                        // before dn, dn is still unset and rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
						// Unknown attribute names are stored with their first letter raised; Add
						// throws when that key already exists.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
					// Any throw from the switch lands here, and the indexer then sets the value,
					// so a repeated name keeps its last value.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty) {
                return;
            }
            // A nested element's LoadFromXml reads through its own end tag, so the EndElement that
            // stops this loop belongs to this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child joins the list before loading, so it remains attached even if its load
                // fails.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            string pDn = null;
            // This returns the literal text "None", not null, whatever the object's own dn is.
            pDn = string.Format("None");

            return pDn;
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern matches date-time text like "2021-06-15T08:30:00" with optional ".mmm"
        /// milliseconds and "+hh:mm" offset; the allowed values are defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the one ReadWrite property. The pattern accepts comma-joined lists of created,
        /// modified and deleted of up to three entries.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","fabricInst","unspecified",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This gathers seven property metas under an OutputOnly class meta; childAction is
        /// serialised but has no meta here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MonRtResMonFabricPol", "monRtResMonFabricPol", "rtresMonFabricPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","fabric-protocol-ops","ops",}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
}
}
