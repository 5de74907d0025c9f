/*
 * Handles one vnsRtFromLDevForExtToEp object, whose rn is built from its tDn. The tDn constructor
 * or LoadFromXml sets tDn, MakeRn wraps it in brackets after a fixed prefix, and WriteXml
 * serializes the fields and any children. LoadFromXml reads attributes first, then recurses into
 * child elements created by ClassFactory. Both directions rebuild an empty rn from the tail of dn.
 * The static metas mark tDn as the naming property and grant access to admin and nw-svc-device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class VnsRtFromLDevForExtToEp : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// MarkDirty assigns this whole value, setting all four low bits at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f;




        private static Dictionary<string, int> propertyIndexMap;
        public VnsRtFromLDevForExtToEp()
        {
        }
        /// <summary>
        /// Sets the parent before registering with it; a null pMo fails at the latest on
        /// AddManagedObject.
        /// </summary>
        public VnsRtFromLDevForExtToEp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// tDn is assigned only after AddManagedObject returns, so it is still unset while the
        /// parent registers this object.
        /// </summary>
        public VnsRtFromLDevForExtToEp(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }




        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        /// <summary>
        /// Appends directly to the child list shared with LoadFromXml, without setting mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }




        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsRtFromLDevForExtToEp", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object and its whole subtree are skipped. Since every
            // attribute is guarded by All, any other option that gets past this emits a tag
            // holding only children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())){ return; }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction",this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn",this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn",this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs",this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                              // When rn is empty but dn is set, rn is derived from dn. The
                              // balancing group d rises on '[' and falls on ']', and (?(d)(?!))
                              // rejects any '/' inside brackets. So the match removes everything
                              // through the last top-level slash:
                              // "uni/tn-a/rtdbgacFromLDevForExtToEp-[uni/tn-b/ext]" becomes
                              // "rtdbgacFromLDevForExtToEp-[uni/tn-b/ext]".
                              w.WriteAttributeString("rn", ((String.IsNullOrEmpty(this.rn)) && (!String.IsNullOrEmpty(this.dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : (this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status",this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl",this.tCl);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tDn",this.tDn);
            }
            // Children are written last, because XmlWriter will not accept attributes after
            // content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }




        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop moves the reader, because IsEmptyElement reports
            // false on attribute nodes. Reading it later would send a self-closing element into
            // the child loop.
            bool isEmtyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
    
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": this.childAction = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        // Falling back to dn only works if dn was already read. An empty rn placed
                        // before dn stays empty, and the derived value is stored here.
                        case "rn": this.rn = ((String.IsNullOrEmpty(r.Value)) && (!String.IsNullOrEmpty(this.dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : (r.Value); break;
                        case "status": this.status = r.Value; break;
                        case "tCl": this.tCl = r.Value; break;
                        case "tDn": this.tDn = r.Value; break;
                        // Unknown attributes go into xtraProperty with the first letter
                        // upper-cased.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch {
                    // Reached by any exception in the switch, such as Add throwing for a repeated
                    // name. The indexer then stores the value, so even a known attribute whose
                    // case failed lands in xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag to read.
            if (isEmtyElement) {
                return;
            }




            // Each child element is created and loaded recursively. Other node types are skipped.
            // The first EndElement ends the loop, which relies on each child's load consuming that
            // child's own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
    
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
    
                // The element name picks the class through ClassFactory. The child joins the list
                // before its attributes and content are read.
                AciBase oChild = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(oChild);
                oChild.LoadFromXml(r,Acihandle);
            }
        }




                                          /// <summary>
                                          /// Wraps tDn in brackets after the prefix, matching
                                          /// Meta's rtdbgacFromLDevForExtToEp-{[TDn]} pattern. For
                                          /// example, tDn "uni/tn-b/ext" gives
                                          /// "rtdbgacFromLDevForExtToEp-[uni/tn-b/ext]". A null tDn
                                          /// gives empty brackets, since string.Format writes null
                                          /// as empty.
                                          /// </summary>
                                          public override string MakeRn() {
            return string.Format("rtdbgacFromLDevForExtToEp-[{0}]", tDn);
        }
                      public string MakePDn(){
            // With no arguments, string.Format returns its text as is, so this yields None.
            return string.Format("None");
        }




        /// <summary>
        /// Repeats the two privileges listed in Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "nw-svc-device"};

                      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
              public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
              /// <summary>
              /// Timestamps follow year-month-dayThh:mm:ss with an optional three-digit fraction
              /// and an optional +hh:mm offset, and the list carries defaultValue and never.
              /// </summary>
              public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
              public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
              /// <summary>
              /// The only ReadWrite property. Up to three of created, modified and deleted may be
              /// joined by commas.
              /// </summary>
              public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
              public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"dbgacExtToEp", "defaultValue", "unspecified"}, new string[]{"0-4294967295"});
              /// <summary>
              /// tDn is the Naming property here, matching its use as the bracketed value in
              /// MakeRn.
              /// </summary>
              public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Links the class and XML names, the tDn-based rn pattern, OutputOnly access, both
        /// privileges and seven property metas. Together they cover every written attribute but
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtFromLDevForExtToEp", "vnsRtFromLDevForExtToEp", "rtdbgacFromLDevForExtToEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "nw-svc-device"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
