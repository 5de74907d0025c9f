/*
 * Models a read-only relation object with the XML element name aaaRtLoginDomain, whose properties
 * are kept as plain strings. LoadFromXml fills the fields from an element's attributes, keeps
 * unrecognised attributes in xtraProperty and builds child objects through ClassFactory. WriteXml
 * writes the same attributes back and then hands its children to childWriteXml. The relative name
 * is "rtloginDomain-[tDn]", matching the rn pattern in Meta, and the static metadata describes
 * each property and the aaa and admin privileges.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class AaaRtLoginDomain
        : ManagedObject {
        /// <summary>
        /// Assigned only in LoadFromXml and written back by WriteXml, but it has no property
        /// metadata entry in Meta.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        private const uint FLD_MASK0 = 15;
        public AaaRtLoginDomain() {}
        /// <summary>
        /// Records pMo as the parent and registers this object with pMo, but leaves tDn null, so
        /// MakeRn gives "rtloginDomain-[]" until LoadFromXml sets tDn.
        /// </summary>
        public AaaRtLoginDomain(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links to the parent as the one-argument constructor does and also sets the naming value,
        /// so tDn "a/b" yields the rn "rtloginDomain-[a/b]".
        /// </summary>
        public AaaRtLoginDomain(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 rather than combining bits, so any earlier mask value
        /// is overwritten.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }

        /// <summary>
        /// Appends to the child list only; unlike the constructors it neither sets a parent nor
        /// calls AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "aaaRtLoginDomain", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // The check comes before the start element, so with Dirty an object that is not dirty
            // writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so with Dirty or any other option the
            // element carries no attributes and only its children follow.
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
                // When rn was never set but dn is, the rn is taken as the text after the last
                // slash of dn outside brackets, e.g. "uni/x/rtloginDomain-[a/b]" gives
                // "rtloginDomain-[a/b]"; with both empty the stored rn, possibly null, is written.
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

            // Children receive the same option, so with Dirty each child applies its own dirty
            // check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) { 
            // Captured before moving onto the attributes, because IsEmptyElement is only true
            // while the reader sits on the element node itself.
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

                        // Attributes arrive in document order, so deriving rn from dn only works
                        // when dn appears before rn; otherwise an empty rn stays empty.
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

                        // Unknown attribute names are stored with the first letter upper-cased,
                        // e.g. "descr" is stored under the key "Descr".
                        default : {
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                        }
                    }
                }
                catch(Exception) {
                    // If anything in the switch throws, for example Add rejecting the key, the
                    // value is assigned through the indexer instead, so one attribute does not
                    // stop the whole load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(isEmpty)
                return;
            // Returns at the first end tag it reads, which is this element's own only if each
            // child's LoadFromXml reads through its own subtree; text and other non-element nodes
            // are skipped.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                if(r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase cO = ClassFactory.CreateObject(r.Name);
                // The child joins the list before it loads, so it stays there even if its own
                // LoadFromXml throws.
                child.Add(cO);
                cO.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn() {
            return string.Format("rtloginDomain-[{0}]", tDn);
        }

        public string MakePDn() {
            // Returns the fixed text "None"; no parent dn is derived for this class.
            return string.Format("None");
        }

        public static string[] AccessPrivilege = {"aaa", "admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"aaaSecRelnHolder","defaultValue","unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Marked Naming, which ties TDn to the "{[TDn]}" part of the rn pattern in Meta and to
        /// MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The property list is ordered by XML name and leaves out childAction; the access type is
        /// OutputOnly and the privileges repeat AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRtLoginDomain", "aaaRtLoginDomain",
                "rtloginDomain-{[TDn]}",
                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
                new string[] { }, new string[] { "aaa", "admin" }
                , new AciPropertyMeta[] { DnMeta , LcOwnMeta , ModTsMeta , RnMeta , StatusMeta , TClMeta , TDnMeta });
    }
}
