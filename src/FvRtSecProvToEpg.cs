/*
 * Represents a read-only record named by its target DN, serialised as the XML element
 * fvRtSecProvToEpg. Reading and writing work as a pair: LoadFromXml takes attribute values into
 * fields, with unknown names kept in xtraProperty, and turns child elements into objects via
 * ClassFactory. WriteXml writes the fields back as attributes and then the children. Parent links
 * are set up by the constructors that take pMo. MakeRn and the static Meta describe the name as
 * rtaaaSecProvToEpg- followed by tDn in brackets.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class FvRtSecProvToEpg : ManagedObject {
        
        #region Constructors
        /// <summary>
        /// With this constructor all five fields stay null until LoadFromXml assigns them. Until
        /// then MakeRn returns the prefix with empty brackets, "rtaaaSecProvToEpg-[]".
        /// </summary>
        public FvRtSecProvToEpg():base() { 
        }

        public FvRtSecProvToEpg(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public FvRtSecProvToEpg(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        #endregion
        
        #region Methods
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
        /// <summary>
        /// Only appends mo to the child list. It does not call SetParentManagedObject as the pMo
        /// constructors do, so mo's parent link is left unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }

        /// <summary>
        /// Write information of the corresponding MO in XML format.
        /// </summary>
        /// <param name="w">XmlWriter object that writes XML to the stream.</param>
        /// <param name="option">Option to selectively writes out Xml.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            // Supplies the fixed element name, the same XML name Meta records, and forwards the
            // option unchanged.
            WriteXml(w, "fvRtSecProvToEpg", option);
        }

        /// <summary>
        /// Write information of the corresponding MO in XML format.
        /// </summary>
        /// <param name="w">XmlWriter object that writes XML to the stream.</param>
        /// <param name="localName">Specify the local name if custom name should be applied.</param>
        /// <param name="option">Option to selectively writes out Xml.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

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

            // The children are written with the same option before WriteEndElement, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Read information of the corresponding MO from XML element.
        /// </summary>
        /// <param name="r">XmlReader object that reads information from the provided XML element.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            bool empty = r.IsEmptyElement;
            // The handle is stored here and is passed unchanged to every child loaded below.
            SetHandle(Acihandle);

            while(r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": childAction = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        // This uses the same bracket-aware cut as WriteXml. For example, dn
                        // "x/rtaaaSecProvToEpg-[y/z]" yields "rtaaaSecProvToEpg-[y/z]".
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

            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if(empty) return;

            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) return;
                if(r.NodeType != XmlNodeType.Element) continue;
                // The child is created from the element name and added to the list before it
                // loads, so it is already in place if its own load throws.
                AciBase v = ClassFactory.CreateObject(r.Name);
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn() {
            return string.Format(@"rtaaaSecProvToEpg-[{0}]", tDn);
        }
        
        /// <summary>
        /// Always returns the literal "None" and reads no field.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        #endregion
        
        #region Class Data
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes modTs as a four-digit year, month 01 to 12 and day, then T, then
        /// hours 00 to 23, minutes and seconds. An optional three-digit fraction and an optional
        /// offset with a plus sign may follow.
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"aaaAProvider", "aaaLdapProvider", "aaaRadiusProvider", "aaaTacacsPlusProvider", "defaultValue", "unspecified"}, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Ties together the class and XML names, the naming pattern, OutputOnly access, the
        /// privilege list and the seven descriptors. The naming pattern must agree with the format
        /// used in MakeRn.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("FvRtSecProvToEpg", "fvRtSecProvToEpg", "rtaaaSecProvToEpg-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {""}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
        /// <summary>
        /// Holds the same privilege entries that Meta receives, as a separate array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "" };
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
