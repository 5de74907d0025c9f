/*
 * Models a read-only record, named by its target DN, that is read from and written to XML as
 * fvRtSrcToBD. LoadFromXml assigns known attributes to fields, stores unknown ones in
 * xtraProperty, and loads each nested element recursively as a ClassFactory-created child.
 * WriteXml writes the element and then its children. In All mode it writes every attribute; in
 * Dirty mode it writes only dn, rn and status, and only if IsDirty is true. MarkDirty sets
 * dirtyMask0, and MakeRn builds the relative name from tDn following Meta's pattern.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class FvRtSrcToBD : ManagedObject {
        
        #region Constructors
        public FvRtSrcToBD():base() { 
        }

        public FvRtSrcToBD(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public FvRtSrcToBD(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is set only after pMo has registered this object, so pMo sees the object before
            // its naming value exists.
            this.tDn = tDn;
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than combining the two, so earlier bits are
        /// discarded.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #endregion
        
        #region Properties
        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string TCl { get { return tCl; } }
        public string TDn { get { return tDn; } }
        #endregion
        
        #region Methods
        public void AddChild(ManagedObject mo) { child.Add(mo); }

        /// <summary>
        /// Write information of the corresponding MO in XML format.
        /// </summary>
        /// <param name="w">XmlWriter object that writes XML to the stream.</param>
        /// <param name="option">Option to selectively writes out Xml.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "fvRtSrcToBD", option);
        }

        /// <summary>
        /// Write information of the corresponding MO in XML format.
        /// </summary>
        /// <param name="w">XmlWriter object that writes XML to the stream.</param>
        /// <param name="localName">Specify the local name if custom name should be applied.</param>
        /// <param name="option">Option to selectively writes out Xml.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // A clean object in Dirty mode returns here, before any start tag, so its children are
            // skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // Most attributes are guarded by All mode, so Dirty output carries only dn, rn and
            // status from this record.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All || option == WriteXmlOption.Dirty) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All || option == WriteXmlOption.Dirty) {
                // If rn is empty and dn is set, the regex removes dn's prefix up to its last slash
                // outside brackets. For example, "uni/tn-b/rtspanSrcToBD-[s/t]" gives
                // "rtspanSrcToBD-[s/t]". Otherwise rn is written as stored.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All || option == WriteXmlOption.Dirty) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Read information of the corresponding MO from XML element.
        /// </summary>
        /// <param name="r">XmlReader object that reads information from the provided XML element.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because on an attribute node IsEmptyElement
            // reads false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            while(r.MoveToNextAttribute()) {
                // If a case throws, for example when Add rejects a key that xtraProperty already
                // holds, the catch writes through the indexer instead. A repeated key then keeps
                // its latest value rather than aborting the load.
                try {
                    switch (r.Name) {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        case "tCl": tCl = r.Value; break;
                        case "tDn": tDn = r.Value; break;

                        // If unknown properties read from server, keep them in case the same object is written back
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch {
                    // If unknown properties read from server, keep them in case the same object is written back
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if(empty) return;

            // Each nested load consumes its own subtree, so the EndElement that ends this loop is
            // this element's closing tag.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) return;
                if(r.NodeType != XmlNodeType.Element) continue;
                AciBase v = ClassFactory.CreateObject(r.Name);
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// For example, tDn "p/q" yields "rtspanSrcToBD-[p/q]", and a null tDn yields
        /// "rtspanSrcToBD-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format(@"rtspanSrcToBD-[{0}]", tDn);
        }
        
        /// <summary>
        /// Returns "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        #endregion
        
        #region Class Data
        /// <summary>
        /// Only StatusMeta is ReadWrite and only TDnMeta is Naming; the other descriptors are
        /// ReadOnly, and childAction has none.
        /// </summary>
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The list names defaultValue, spanSrc and unspecified as the tCl values for this record.
        /// </summary>
        public readonly static AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "spanSrc", "unspecified"}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public readonly static AciMoMeta Meta = new AciMoMeta("FvRtSrcToBD", "fvRtSrcToBD", "rtspanSrcToBD-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "tenant-connectivity-l2"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
        /// <summary>
        /// Mirrors the two entries that Meta receives.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-connectivity-l2" };
        #endregion
        
        #region Instance Data
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        /// <summary>
        /// This is the naming value that MakeRn puts inside the brackets.
        /// </summary>
        private string tDn;
        #endregion
        
        private const uint FLD_MASK0 = 0xf;
        
        static  Dictionary<string, int> propertyIndex;

    }
}
