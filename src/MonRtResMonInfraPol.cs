/*
 * Reads one monRtResMonInfraPol element into private string fields and writes it back out to XML,
 * keeping nested elements as child objects. LoadFromXml assigns each known attribute to its field,
 * files unknown ones in xtraProperty, and then asks ClassFactory for an object per nested element
 * and has it read its own subtree. WriteXml emits the same fields and recurses into the children,
 * and the Dirty option can cut that short. Fields have getters only, so loading from XML is the
 * one shown path that sets them. Static meta objects describe each property's type, access and
 * allowed values, and Meta groups them.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci {
public class MonRtResMonInfraPol : ManagedObject {
        public MonRtResMonInfraPol() {
        }


        /// <summary>
        /// The parent is set before the parent is asked to add this object, so the two are linked
        /// both ways once the constructor returns.
        /// </summary>
        public MonRtResMonInfraPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// These hold attribute text exactly as received, with no parsing or checking against the
        /// meta patterns below.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        private const uint FLD_MASK0 = 15;

        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// This matches the privilege list in Meta at the bottom of the class; the two must be kept
        /// alike by hand.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"access-connectivity-l1","access-protocol-ops","admin","ops",};

        /// <summary>
        /// dirtyMask0 is replaced by FLD_MASK0 rather than OR-ed with it, discarding any earlier
        /// mask.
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
        /// This throws InvalidCastException for a ManagedObject that is not an AciBase, and sets no
        /// parent link, unlike the parent constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "monRtResMonInfraPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and an object IsDirty calls clean, the method returns before the start
            // tag, so nothing is written for this node or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);

            // Every attribute depends on option == All. Any other option, including a Dirty write
            // of a dirty object, writes just the element and its children.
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
                // An empty rn is worked out from dn. The pattern pushes on '[' and pops on ']',
                // then removes the longest prefix ending in a '/' at depth zero. For "x/y/z-[u/v]"
                // this leaves "z-[u/v]". Without such a '/', dn is written unchanged.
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

            // The same option goes down to the children, which are written before this element is
            // closed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is taken before the attribute loop, because IsEmptyElement no longer describes
            // the element once the reader is on an attribute.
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
                        // The result depends on attribute order. If an empty rn arrives before dn,
                        // dn is still null and rn stays empty.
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
						// Unrecognised attributes are stored under the name with its first letter
						// raised.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
					// Reached when the switch throws, as Add does for a key already present. The
					// indexer then stores the value, so the last duplicate wins.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty) {
                return;
            }
            // Nested objects read through their own end tags, so the EndElement that returns here
            // is this element's own, and the reader is left positioned on it.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is listed before it loads, so a failure inside its LoadFromXml still
                // leaves it attached.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            string pDn = null;
            // This always yields the literal string "None", never null, whatever dn holds.
            pDn = string.Format("None");

            return pDn;
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295"});

        /// <summary>
        /// This accepts values like "2019-12-01T00:00:00" with optional ".123" milliseconds and
        /// "+01:00" offset, or the values defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is the only ReadWrite property. The pattern takes up to three comma-separated words
        /// from created, modified and deleted, for example "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class allows infraInfra where the other target-class lists in this family use other
        /// values, alongside defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","infraInfra","unspecified",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This is marked OutputOnly and lists seven property metas; childAction has no meta
        /// although it is read and written as XML.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MonRtResMonInfraPol", "monRtResMonInfraPol", "rtresMonInfraPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1","access-protocol-ops","admin","ops",}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
}
}
