/*
 * Reads one monRtResMonCommonPol element into private string fields and writes it back out to XML,
 * with nested elements as child objects. LoadFromXml copies each known attribute into its field,
 * keeps unknown ones in xtraProperty, then builds a child for every nested element through
 * ClassFactory and lets it read its own subtree. WriteXml sends the same fields and children back
 * out, and the Dirty option can cut that short. The fields have getters but no setters, so loading
 * XML is the only shown way to fill them. The static meta objects record each property's type,
 * access and allowed values, and Meta gathers them for the class.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci {
public class MonRtResMonCommonPol : ManagedObject {
        public MonRtResMonCommonPol() {
        }


        /// <summary>
        /// The parent link is set first and then the parent is asked to add this object, so the
        /// node is tied to pMo in both directions once construction ends.
        /// </summary>
        public MonRtResMonCommonPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// These hold the attribute text exactly as read; nothing in this class parses them or
        /// checks them against the patterns in the meta objects below.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        private const uint FLD_MASK0 = 15;

        private static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// Holds the same privileges as the Meta entry at the end of the class, so a change to one
        /// must be made in both to keep them alike.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin","ops",};

        /// <summary>
        /// This replaces dirtyMask0 outright with FLD_MASK0 rather than adding bits to it, so any
        /// mask set earlier is lost.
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
        /// The cast throws InvalidCastException when mo is not an AciBase, and unlike the parent
        /// constructor no parent link is set here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "monRtResMonCommonPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // When a Dirty write meets an object that IsDirty reports clean, the method returns
            // before opening the element, so neither this node nor any of its children is written.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);

            // Every attribute is guarded by option == All, so any other option, including a Dirty
            // write of a dirty object, emits only the bare element and its children.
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
                // An empty rn is rebuilt from dn: the pattern counts '[' and ']' and removes
                // everything up to the last '/' found outside brackets. For dn "p/q/r-[s/t]" the
                // result is "r-[s/t]". A dn with no '/' outside brackets does not match, so the
                // whole dn is written.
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

            // Children are written inside this element, before it is closed, and receive the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before the attribute loop, because once the reader moves onto an
            // attribute node IsEmptyElement no longer describes the element.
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
                        // This uses dn only if the dn attribute came earlier in the element. If an
                        // empty rn comes before dn, dn is still unset and rn stays empty.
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
						// Keys are the attribute names with the first letter raised.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
					// Any exception in the switch ends up here. An attribute name already in
					// xtraProperty makes Add throw, and the indexer then overwrites the entry, so
					// the later value wins.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmpty) {
                return;
            }
            // Each child's LoadFromXml consumes its own subtree up to its own end tag. The first
            // EndElement seen at this level is therefore this element's own, and the reader is
            // left on it.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is added to the list before it loads, so it is kept even if its
                // LoadFromXml throws partway through.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            string pDn = null;
            // This always returns the same fixed path whatever the object's own dn is. The Format
            // call has no arguments, so it returns the literal unchanged.
            pDn = string.Format("uni/fabric/moncommon");

            return pDn;
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts timestamps such as "2020-01-31T23:59:59.123+05:30", where the milliseconds and
        /// the offset are both optional. The listed values are defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only property marked ReadWrite. Its pattern allows up to three
        /// comma-separated words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","fabricInst","unspecified",}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The class is marked OutputOnly and lists seven property metas; childAction is written
        /// and read as XML but has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MonRtResMonCommonPol", "monRtResMonCommonPol", "rtresMonCommonPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","ops",}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
}
}
