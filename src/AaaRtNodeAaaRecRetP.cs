/*
 * Models a read-only relation object with the XML element name aaaRtNodeAaaRecRetP, holding its
 * properties as strings. LoadFromXml reads them from an element's attributes, puts unrecognised
 * attributes in xtraProperty and recursively loads child elements created by ClassFactory.
 * WriteXml emits the same attributes under the chosen element name and then writes the children.
 * The relative name is "rtconditionNodeAaaRecRetP-[tDn]", and the static metadata lists the
 * properties, the target class values and the admin privilege.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class AaaRtNodeAaaRecRetP
        : ManagedObject {
        /// <summary>
        /// Filled only from XML and written out again with the other attributes; Meta has no
        /// property entry for it.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 15;
        public AaaRtNodeAaaRecRetP() {}
        /// <summary>
        /// Registers with pMo and records it as the parent; tDn stays null, so MakeRn returns
        /// "rtconditionNodeAaaRecRetP-[]" until it is loaded.
        /// </summary>
        public AaaRtNodeAaaRecRetP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Also stores tDn, so a value such as "p/q" gives the rn
        /// "rtconditionNodeAaaRecRetP-[p/q]".
        /// </summary>
        public AaaRtNodeAaaRecRetP(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Sets the whole mask to FLD_MASK0, discarding whatever dirtyMask0 held before.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }

        /// <summary>
        /// Adds to the child list without the parent linking that the constructors perform.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "aaaRtNodeAaaRecRetP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty returns before the start element, so none of its subtree
            // is written.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes are written only for All, so a Dirty write produces a bare element
            // followed by its children.
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction",childAction);
            }

            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("dn",dn);
            }

            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn",lcOwn);
            }

            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs",modTs);
            }

            if(option == WriteXmlOption.All) {
                // When rn is empty, the pattern uses the balancing group d to track open brackets
                // and greedily matches up to the last "/" reached with no bracket left open;
                // removing that match turns "top/rtconditionNodeAaaRecRetP-[x/y]" into
                // "rtconditionNodeAaaRecRetP-[x/y]".
                w.WriteAttributeString("rn",string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("status",status);
            }

            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl",tCl);
            }

            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn",tDn);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) { 
            // Read while still on the element node; after MoveToNextAttribute the reader is on an
            // attribute, where IsEmptyElement no longer describes the element.
            var isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction" : {
                            childAction = r.Value;
                            break;
                        }

                        case "dn" : {
                            dn = r.Value;
                            break;
                        }

                        case "lcOwn" : {
                            lcOwn = r.Value;
                            break;
                        }

                        case "modTs" : {
                            modTs = r.Value;
                            break;
                        }

                        // Uses dn only if the dn attribute was read earlier in the same element;
                        // an empty rn before dn is stored as empty.
                        case "rn" : {
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }

                        case "status" : {
                            status = r.Value;
                            break;
                        }

                        case "tCl" : {
                            tCl = r.Value;
                            break;
                        }

                        case "tDn" : {
                            tDn = r.Value;
                            break;
                        }

                        // Extra attributes are keyed by their name with the first character
                        // upper-cased.
                        default : {
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                        }
                    }
                }
                catch(Exception) {
                    // Catches anything thrown in the switch, including Add refusing the key, and
                    // stores the value through the indexer so the remaining attributes are still
                    // read.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(isEmpty)
                return;
            // Each child element is created by name, added and told to load itself; the loop ends
            // at the first end tag read, which relies on children consuming their own subtrees.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                if(r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase cO = ClassFactory.CreateObject(r.Name);
                child.Add(cO);
                cO.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn() {
            return string.Format("rtconditionNodeAaaRecRetP-[{0}]", tDn);
        }

        public string MakePDn() {
            // Returns the constant "None".
            return string.Format("None");
        }

        public static string[] AccessPrivilege = {"admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only writable property; the pattern accepts up to three comma-joined words from
        /// created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Unlike the other two relation classes, the listed target class values include
        /// conditionNodePolGrp.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"conditionNodePolGrp","defaultValue","unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The Naming access matches the "{[TDn]}" placeholder in the rn pattern given to Meta.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Only admin is listed, matching AccessPrivilege, and childAction again has no property
        /// entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRtNodeAaaRecRetP", "aaaRtNodeAaaRecRetP",
                "rtconditionNodeAaaRecRetP-{[TDn]}",
                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
                new string[] { }, new string[] { "admin" }
                , new AciPropertyMeta[] { DnMeta , LcOwnMeta , ModTsMeta , RnMeta , StatusMeta , TClMeta , TDnMeta });
    }
}
