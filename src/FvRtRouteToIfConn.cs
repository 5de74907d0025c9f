/*
 * Holds one read-only record identified by a target DN (tDn) and converts it between XML and
 * memory. LoadFromXml fills the five private strings and the base dn, rn and status from
 * attributes, keeps unrecognised attributes in xtraProperty, and builds nested children through
 * ClassFactory, recursing into each. WriteXml writes the same attributes under the element name
 * fvRtRouteToIfConn and then writes the children. MarkDirty sets dirtyMask0, and in Dirty mode
 * WriteXml skips the object when IsDirty returns false. MakeRn derives the relative name from tDn,
 * following the pattern stored in the static Meta descriptor.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class FvRtRouteToIfConn : ManagedObject {
        
        #region Constructors
        public FvRtRouteToIfConn():base() { 
        }

        public FvRtRouteToIfConn(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Links the object to pMo in both directions, as the one-argument constructor does, then
        /// stores tDn. Because tDn is assigned after AddManagedObject has run, pMo receives the
        /// object while its tDn is still null.
        /// </summary>
        public FvRtRouteToIfConn(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        #endregion
        
        #region Methods
        /// <summary>
        /// This is a plain assignment, not a bitwise OR, so dirtyMask0 ends up exactly equal to
        /// FLD_MASK0 whatever bits it held before.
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
            WriteXml(w, "fvRtRouteToIfConn", option);
        }

        /// <summary>
        /// Write information of the corresponding MO in XML format.
        /// </summary>
        /// <param name="w">XmlWriter object that writes XML to the stream.</param>
        /// <param name="localName">Specify the local name if custom name should be applied.</param>
        /// <param name="option">Option to selectively writes out Xml.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, not even its start tag or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute here is guarded by All, so any other option, Dirty included, writes
            // an element with no attributes whose content comes only from childWriteXml.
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
                // When rn is empty but dn is set, the name is cut from dn. The regex uses a
                // balancing group to count open brackets and removes the longest prefix that ends
                // in a slash outside square brackets. For example, dn
                // "uni/tn-a/rtipRouteToIfConn-[p/q]" loses "uni/tn-a/", leaving
                // "rtipRouteToIfConn-[p/q]". A dn with no such slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Read information of the corresponding MO from XML element.
        /// </summary>
        /// <param name="r">XmlReader object that reads information from the provided XML element.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be read now, while the reader is still on the element. After
            // MoveToNextAttribute moves it onto an attribute, the property reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);

            while(r.MoveToNextAttribute()) {
                // Any exception in the switch is caught and the value is stored through the
                // xtraProperty indexer instead. This covers the case where Add rejects a key that
                // xtraProperty already holds, so the last value for that key wins. An exception in
                // a known case also sends that value into xtraProperty.
                try {
                    switch (r.Name) {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        // The fallback reads dn as it stands at this point. It derives a name from
                        // the new dn only if the dn attribute came earlier in the element;
                        // otherwise it uses whatever dn held before.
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

            // Each child's LoadFromXml reads through its own end tag, so the first EndElement this
            // loop meets belongs to this element and ends the load. Text, whitespace and comment
            // nodes are skipped.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) return;
                if(r.NodeType != XmlNodeType.Element) continue;
                AciBase v = ClassFactory.CreateObject(r.Name);
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Wraps tDn in square brackets after a fixed prefix. For example, tDn "a/b" gives
        /// "rtipRouteToIfConn-[a/b]", matching Meta's pattern rtipRouteToIfConn-{[TDn]}.
        /// </summary>
        public override string MakeRn() {
            return string.Format(@"rtipRouteToIfConn-[{0}]", tDn);
        }
        
        public string MakePDn() {
            return string.Format("None");
        }
        #endregion
        
        #region Class Data
        /// <summary>
        /// There is one descriptor for each serialised property except childAction, all gathered
        /// into Meta. StatusMeta is ReadWrite, TDnMeta is the Naming property, and the rest are
        /// ReadOnly.
        /// </summary>
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "ipRoute", "ipv4Route", "ipv6Route", "unspecified"}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public readonly static AciMoMeta Meta = new AciMoMeta("FvRtRouteToIfConn", "fvRtRouteToIfConn", "rtipRouteToIfConn-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
        public static string[] AccessPrivilege = new string[] { "admin" };
        #endregion
        
        #region Instance Data
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        #endregion
        
        private const uint FLD_MASK0 = 0xf;
        
        static  Dictionary<string, int> propertyIndex;

    }
}
