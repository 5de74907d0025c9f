/*
 * Maps one vnsRtFolderInstToMFolder object between XML and memory. LoadFromXml fills the string
 * fields from attributes and builds child objects through ClassFactory, and WriteXml writes the
 * same fields back with the children nested inside. Both directions share the dn and rn fields
 * from ManagedObject, and in both an empty rn is derived from the tail of dn. The static meta
 * fields record the properties, the fixed rn and the admin privilege.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// Has no MakeRn and no constructor taking tDn; its Meta gives the fixed rn
    /// rtFolderInstToMFolder, and tDn only arrives through LoadFromXml.
    /// </summary>
    public class VnsRtFolderInstToMFolder : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// Covers the four low bits; MarkDirty assigns this whole value, so it flags them all in
        /// one step.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000f;




        private static Dictionary<string, int> propertyIndexMap;
        public VnsRtFolderInstToMFolder()
        {
        }
        /// <summary>
        /// Sets the parent first, then registers this object with that parent; a null pMo fails at
        /// the latest on the AddManagedObject call.
        /// </summary>
        public VnsRtFolderInstToMFolder(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }




        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        /// <summary>
        /// Appends straight to the child list that LoadFromXml also fills; unlike the pMo
        /// constructor, nothing here sets mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }




        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsRtFolderInstToMFolder", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, not even its children. Every attribute
            // below is guarded by All, so a dirty object in Dirty mode, or any other option, gets
            // only a start and end tag around its children.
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
                              // An empty rn with a set dn is rebuilt from dn. The pattern counts
                              // '[' up and ']' down with a balancing group and only accepts a '/'
                              // at depth zero, so the greedy match strips everything through the
                              // last top-level slash. For example,
                              // "uni/tn-a/rtFolderInstToMFolder" gives "rtFolderInstToMFolder",
                              // and "uni/x/a-[p/q]" gives "a-[p/q]". The result is written but not
                              // stored.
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
            // Children come after all attributes, because XmlWriter refuses new attributes once
            // element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }




        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This is read before moving to the attributes, because IsEmptyElement is false on an
            // attribute node. Without it, an empty element would fall into the child loop and
            // consume its parent's nodes.
            bool isEmtyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
    
            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": this.childAction = r.Value; break;
                        case "dn": this.dn = r.Value; break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        // The dn fallback only works if dn appeared earlier in the attribute list;
                        // an empty rn listed before dn stays empty. Unlike in WriteXml, the
                        // derived value is stored.
                        case "rn": this.rn = ((String.IsNullOrEmpty(r.Value)) && (!String.IsNullOrEmpty(this.dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : (r.Value); break;
                        case "status": this.status = r.Value; break;
                        case "tCl": this.tCl = r.Value; break;
                        case "tDn": this.tDn = r.Value; break;
                        // Unknown attributes are kept with their first letter upper-cased, so
                        // fooBar is stored as FooBar.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch {
                    // Any exception from a case above lands here, including Add throwing for a
                    // name already stored. The value is then put in through the indexer, so a
                    // failing known attribute also ends up in xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmtyElement) {
                return;
            }




            // Each pass either stops at an end tag or hands a child element to that child's
            // LoadFromXml. Text, comments and whitespace are skipped. The loop relies on the child
            // leaving the reader at its own end, so the next EndElement seen here belongs to this
            // element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
    
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
    
                // The element name chooses the class to create. The child is added to the list
                // before its content is read.
                AciBase oChild = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(oChild);
                oChild.LoadFromXml(r,Acihandle);
            }
        }




                public string MakePDn(){
            // string.Format with no arguments returns the format text unchanged, so the result is
            // the literal None.
            return string.Format("None");
        }




        /// <summary>
        /// Holds the same privilege as the list passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};

                      public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
              public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
              /// <summary>
              /// The pattern accepts year-month-dayThh:mm:ss with an optional three-digit fraction
              /// and an optional +hh:mm offset; the list carries defaultValue and never.
              /// </summary>
              public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
              public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
              /// <summary>
              /// Status is the only ReadWrite property. Its pattern allows up to three of created,
              /// modified and deleted joined by commas, such as created,modified.
              /// </summary>
              public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
              public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "unspecified", "vnsFolderInst"}, new string[]{"0-4294967295"});
              public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Combines the class and XML names, the fixed rn, OutputOnly access, the admin privilege
        /// and seven property metas. These cover every attribute WriteXml emits except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtFolderInstToMFolder", "vnsRtFolderInstToMFolder", "rtFolderInstToMFolder", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
    }
}
