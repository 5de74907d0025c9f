/*
 * Holds one vnsRtNodeInstToLDevCtx object that is named by its tDn and moved between XML and
 * fields. LoadFromXml copies known attributes into private fields and puts unknown ones into
 * xtraProperty. It then loads each nested element as a child created by ClassFactory. WriteXml
 * writes those fields back as attributes before the children. MakeRn builds the relative name from
 * tDn in the form the Meta rn format describes. The static metadata gives each property's allowed
 * values, and MarkDirty sets the mask that Dirty-mode writes check.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.Linq;
using System.Collections.Generic;

namespace Calranex.Aci
{
    // <summary>
    // MO Class vnsRtNodeInstToLDevCtx
    // Managed MO: VnsRtNodeInstToLDevCtx
    // </summary>
    [Serializable]
    public class VnsRtNodeInstToLDevCtx : ManagedObject
    {

        // <summary>
        // Constructors
        // </summary>

        public VnsRtNodeInstToLDevCtx() { }
        /// <summary>
        /// Records pMo as parent and then registers with it, so pMo must not be null; tDn stays
        /// null until loading or the overload below sets it.
        /// </summary>
        public VnsRtNodeInstToLDevCtx(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }
        /// <summary>
        /// Sets tDn, the naming property, at construction, since it has no setter and is otherwise
        /// filled only by LoadFromXml; MakeRn reads it.
        /// </summary>
        public VnsRtNodeInstToLDevCtx(ManagedObject pMo, string tDn) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); this.tDn = tDn; }

        /// <summary>
        /// Holds the same privileges as Meta's list, but as a separate array that does not follow
        /// changes to the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "nw-svc-policy", };

        // <summary>
        // Property metadata
        // </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts a timestamp of date, the letter T and time to the second, optionally with three
        /// fractional digits and a +hh:mm offset; defaultValue and never are the named
        /// alternatives.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is read-write while the other six are read-only; it allows up to three of
        /// created, modified and deleted separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsNodeInst", }, new string[] { "0-4294967295" });
        /// <summary>
        /// TDn is the naming property here, unlike the other six, and its 0 and 256 bounds match
        /// those of dn and rn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Hides the base Meta. The rn format rtnodeInstToLDevCtx-{[TDn]} embeds TDn in square
        /// brackets, which MakeRn reproduces; the property list names all seven metas above in
        /// alphabetical order.
        /// </summary>
        public new static readonly AciMoMeta Meta = new AciMoMeta("VnsRtNodeInstToLDevCtx", "vnsRtNodeInstToLDevCtx", "rtnodeInstToLDevCtx-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[] { },
            new string[] { "admin", "nw-svc-policy", },
            new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }
        );

        #region Properties

        private string childAction;
        protected internal string ChildAction { get { return this.childAction; } }

        private string lcOwn;
        public string LcOwn { get { return this.lcOwn; } }

        private string modTs;
        public string ModTs { get { return this.modTs; } }

        private string tCl;
        public string TCl { get { return this.tCl; } }

        private string tDn;
        public string TDn { get { return this.tDn; } }

        #endregion

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing into it, so repeated calls give
        /// the same mask.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        private const uint FLD_MASK0 = 15u;

        // <summary>
        // Child Containment
        // </summary>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }

        // <summary>
        // Write Xml methods
        // </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Writes under the element name vnsRtNodeInstToLDevCtx; the overload below accepts a
            // caller-chosen name.
            WriteXml(w, "vnsRtNodeInstToLDevCtx", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
// A clean object in Dirty mode writes nothing, including children. Otherwise the element is always
// opened, but attributes appear only for option All, so a dirty object written in Dirty mode
// carries no attributes, not even tDn.
if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            // An empty rn with a set dn is replaced by the part of dn after its last slash outside
            // square brackets. For dn uni/p/rtnodeInstToLDevCtx-[uni/q/r], the balancing-group
            // regex strips uni/p/, keeping the slashes inside the brackets.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            // Children are nested inside this element after all its attributes and get the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // <summary>
        // Load Xml methods
        // </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to attributes, because on an attribute node IsEmptyElement is
            // false.
            bool fr = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is matched by exact name, so a different case falls into the default
            // branch.
            while (r.MoveToNextAttribute()) {
                try {

                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn only when the rn attribute is empty and dn was
                            // already read, which depends on attribute order.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;

                        default:
                            // Keeps unknown attributes under the name with its first letter
                            // upper-cased, instead of losing them.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // If the switch throws, the value is stored through the xtraProperty indexer
                    // instead of Add.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no end tag, so returning here keeps the reader from running
            // into sibling nodes.
            if ((fr))
                return;
            // Loops until an end tag; each child's LoadFromXml is relied on to consume its own
            // subtree, so the end tag reached here is this element's.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the class through ClassFactory, and the child joins the
                // list before loading its attributes and descendants.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Formats tDn inside square brackets after the fixed prefix: tDn uni/q/r gives
        /// rtnodeInstToLDevCtx-[uni/q/r], and a null tDn gives rtnodeInstToLDevCtx-[] because
        /// string.Format turns null into empty text.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rtnodeInstToLDevCtx-[{0}]", tDn);
        }

        /// <summary>
        /// Always returns the literal text None, which does not depend on any field.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        private static Dictionary<string, int> propertyIndex;
    }
}
