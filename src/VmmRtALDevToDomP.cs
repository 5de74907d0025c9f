/*
 * Represents one object whose meta marks it OutputOnly, carrying a target dn (tDn) and a target
 * class (tCl), and converts it between XML and memory. LoadFromXml fills the private fields from
 * XML attributes and builds each nested element as a child through ClassFactory. WriteXml emits
 * the same attributes and then hands the children to childWriteXml. MakeRn derives the relative
 * name from tDn, and the static meta fields record each property's limits and allowed values. dn,
 * rn, status, child, xtraProperty and the dirty mask belong to the ManagedObject base and are
 * shared with it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class VmmRtALDevToDomP : ManagedObject
    {
        /// <summary>
        /// None of these fields has a setter; LoadFromXml is the only shown writer, apart from tDn,
        /// which the two-argument constructor also sets.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;

        /// <summary>
        /// Bits 0 to 3 together give 0xF, the value MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 1u << 0
                    | 1u << 1
                    | 1u << 2
                    | 1u << 3;
    
        private static Dictionary<string, Int32> lookupValues;

        /// <summary>
        /// Holds the same two privilege names that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "vmm-policy" };

        public VmmRtALDevToDomP()
        {
        }

        /// <summary>
        /// Links both ways: this object records its parent, and the parent adds this object to its
        /// own children, so pMo must not be null.
        /// </summary>
        public VmmRtALDevToDomP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Does the same linking as above, then stores tDn so MakeRn can build the name from it.
        /// </summary>
        public VmmRtALDevToDomP(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Assigns rather than ORs, so any earlier bits in dirtyMask0 are replaced by 0xF.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Properties Getter/Setter
        protected internal string ChildAction { get { return childAction; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string TCl { get { return tCl; } }

        public string TDn { get { return tDn; } }

        #endregion Properties Getter/Setter

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        #region Write XML
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vmmRtALDevToDomP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty, a clean object writes nothing, not even its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute is gated on All, so a dirty object written under Dirty gets a bare
            // element that holds only its children.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            // The pattern counts brackets, so a slash inside [...] never ends the prefix; the cut
            // falls at the last slash outside brackets, and a dn with no such slash is written
            // unchanged.
            if (option == WriteXmlOption.All)
            {
                // With no stored rn, the last dn segment is used. For example, dn
                // "a/b/rtvnsALDevToDomP-[x]" gives rn "rtvnsALDevToDomP-[x]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }

            // Children come after all attributes because XmlWriter throws if an attribute is
            // written once element content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }
        #endregion Write XML

        #region Load XML
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto attributes, since IsEmptyElement is false once the reader
            // sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;

            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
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
                        // The fallback only sees dn if the dn attribute came earlier in the
                        // element, because attributes are handled in document order.
                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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

                        // If Add throws, for instance on a key already present, the catch below
                        // stores the value through the indexer instead, so the last value wins.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches any exception from the switch, so a failing rn regex also lands here
                    // and the value goes into xtraProperty instead of rn.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child nodes to read.
            if (isEmpty) return;
            // Each child's LoadFromXml must leave the reader at that child's own end, so the first
            // EndElement met here closes this element; text and whitespace nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the class, and the child joins the list before it loads,
                // so it stays there even if its load throws.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        #endregion Load XML

        /// <summary>
        /// For tDn uni/tn-a/lDevVip-b this yields rtvnsALDevToDomP-[uni/tn-a/lDevVip-b]; a null tDn
        /// gives rtvnsALDevToDomP-[] because string.Format renders null as empty.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtvnsALDevToDomP-[{0}]", tDn);
        }

        /// <summary>
        /// Returns the fixed text None whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Dn is read-only and limited to 0 through 256 characters.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern expects year-month-dayThour:minute:second, with an optional three-digit
        /// fraction and +hh:mm offset; month runs 01 to 12 and hour 00 to 23.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, such as
        /// created,modified; the pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","unspecified","vnsALDev","vnsLDevVip" }, new string[] { "0-4294967295" });

        /// <summary>
        /// TDn is the naming property, which is why MakeRn and the Meta template both build the
        /// name from it.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(String), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn template rtvnsALDevToDomP-{[TDn]} must stay in step with MakeRn, and the property
        /// array lists the same attributes WriteXml emits apart from childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VmmRtALDevToDomP", "vmmRtALDevToDomP", "rtvnsALDevToDomP-{[TDn]}", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },new string[] { "admin", "vmm-policy" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });
    }
}
