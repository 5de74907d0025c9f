/*
 * Models the read-only relation object aaaRtPreLoginBanner, whose string properties are filled
 * from XML and written back to XML. LoadFromXml reads attributes into the fields, keeps unknown
 * attributes in xtraProperty and loads child elements built by ClassFactory, while WriteXml writes
 * the attributes and then the children. Unlike the other relation classes, its relative name is
 * the fixed text "rtpreLoginBanner", MakePDn returns "uni/userext/preloginbanner", and tDn is an
 * ordinary read-only property rather than the naming value.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class AaaRtPreLoginBanner
        : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        /// <summary>
        /// No constructor sets it, so it holds a value only after LoadFromXml reads a tDn
        /// attribute.
        /// </summary>
        private string tDn;
        private const uint FLD_MASK0 = 15;
        public AaaRtPreLoginBanner() {}
        /// <summary>
        /// Sets pMo as the parent and registers the new object with it; since the rn does not
        /// depend on tDn, no tDn constructor is needed.
        /// </summary>
        public AaaRtPreLoginBanner(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns FLD_MASK0 outright, so earlier bits in dirtyMask0 are lost rather than merged.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }

        /// <summary>
        /// Adds the object to the child list without setting its parent or calling
        /// AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "aaaRtPreLoginBanner", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Skipping happens before the start element, so a clean object under Dirty emits
            // nothing, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute is written only for All; null fields are written by XmlWriter as
            // empty attribute values.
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
                // With rn empty and dn set, the text up to the last "/" lying outside square
                // brackets is removed, e.g. "a/b/rtpreLoginBanner" becomes "rtpreLoginBanner".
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
            // Must be read before moving to the attributes, since IsEmptyElement is only true on
            // the element node itself.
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

                        // The fallback to dn depends on dn having appeared earlier among the
                        // attributes.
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

                        // Unknown attributes go into xtraProperty under their name with a
                        // capitalised first letter.
                        default : {
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                            break;
                        }
                    }
                }
                catch(Exception) {
                    // Any exception in the switch, such as Add rejecting a key, is handled by
                    // storing the value through the indexer, so loading continues with the next
                    // attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(isEmpty)
                return;
            // Stops at the first end tag; non-element nodes such as whitespace are skipped, and
            // each child is listed before it loads.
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
            // Constant, so every object of this class has the same rn whatever tDn holds.
            return "rtpreLoginBanner";
        }

        public string MakePDn() {
            return string.Format("uni/userext/preloginbanner");
        }

        public static string[] AccessPrivilege = {"aaa", "admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"aaaSecRelnHolder","defaultValue","unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// ReadOnly here rather than Naming, since the rn pattern in Meta has no tDn placeholder.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The rn pattern is the plain text "rtpreLoginBanner"; the access type is OutputOnly, and
        /// the privileges match AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("AaaRtPreLoginBanner", "aaaRtPreLoginBanner",
                "rtpreLoginBanner",
                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
                new string[] { }, new string[] { "aaa", "admin" }
                , new AciPropertyMeta[] { DnMeta , LcOwnMeta , ModTsMeta , RnMeta , StatusMeta , TClMeta , TDnMeta });
    }
}
