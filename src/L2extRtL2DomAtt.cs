/*
 * Holds a managed object that is only read back from XML: no property has a setter, and Meta marks
 * the class OutputOnly. LoadFromXml fills the private fields and any child objects, and MakeRn
 * builds the relative name from tDn. WriteXml echoes everything back, but every attribute is
 * guarded by option == All. A Dirty write therefore emits just the element and its children,
 * whatever the dirty mask holds.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
    public class L2extRtL2DomAtt : ManagedObject {

        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Bits 1, 2, 4 and 8, together 15; MarkDirty sets them, but WriteXml below tests none of
        /// them, so in Dirty mode only IsDirty decides whether the element appears.
        /// </summary>
        const uint FLD_MASK0 = 1 | 2 | 4 | 8;
        public static string[] AccessPrivilege = new string[] { "admin","tenant-ext-connectivity-l2" };

        public L2extRtL2DomAtt() {
        }
        public L2extRtL2DomAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns the field directly because TDn has no setter, so no dirty bit is set for it.
        /// </summary>
        public L2extRtL2DomAtt(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction {
            get { return childAction; }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public string TCl {
            get { return tCl; }
        }

        public string TDn {
            get { return tDn; }
        }

        /// <summary>
        /// Appends to the inherited child list without setting any parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the same element name that Meta carries as its second argument.
            WriteXml(w, "l2extRtL2DomAtt", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an object that IsDirty reports as clean stops here, children
            // included.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the regex strips the longest bracket-balanced
                // prefix ending in a slash: dn "a/b/rtl2DomAtt-[x/y]" yields "rtl2DomAtt-[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")   : rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }

            // Children are written after the attributes, as XmlWriter requires.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to attributes, where IsEmptyElement stops describing the
            // element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Applied in document order; an empty rn is derived from dn only if dn appeared before
            // it.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")    : r.Value;
                            break;

                        case "status":
                            status = r.Value;
                            break;

                        case "tCl":
                            tCl = r.Value;
                            break;

                        case "tDn":
                            tDn = r.Value;
                            break;

                        default:
                            // Unknown names are kept with a raised first letter, but unlike the
                            // writer in this class nothing here writes them back out.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any exception from a case is absorbed by storing the raw value by
                    // assignment, replacing an entry of the same name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children or end tag to read past.
            if (isEmptyElement) return;

            // Loads each child element via ClassFactory into child, recursing with the same
            // handle, and stops at this element's end tag; non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;

                if (r.NodeType != XmlNodeType.Element) continue;

                AciBase acc = ClassFactory.CreateObject(r.Name);
                child.Add(acc);
                acc.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // tDn "x/y" gives "rtl2DomAtt-[x/y]", the form in Meta's pattern "rtl2DomAtt-{[TDn]}";
            // null gives "rtl2DomAtt-[]".
            return string.Format("rtl2DomAtt-[{0}]", tDn);
        }

        public string MakePDn() {
            // No placeholders, so the result is always "None".
            return string.Format("None");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "l2extOut", "unspecified" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Declares the class OutputOnly with the seven property metas above; childAction has no
        /// meta of its own.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2extRtL2DomAtt", "l2extRtL2DomAtt", "rtl2DomAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin","tenant-ext-connectivity-l2" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }) ;

    }
}
