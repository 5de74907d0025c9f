/*
 * Holds one vnsRtNodeInstMeta object that is read from XML and written back to XML, with every
 * property read-only to callers. LoadFromXml copies known attributes into private fields and keeps
 * unknown ones in xtraProperty. It then creates each nested element through ClassFactory and has
 * that object load its own subtree. WriteXml emits the same fields as attributes and hands
 * children to childWriteXml. The static metadata records each property's allowed values and the
 * fixed relative name, and MarkDirty decides whether a Dirty-mode write emits anything.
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
    // MO Class vnsRtNodeInstMeta
    // Managed MO: VnsRtNodeInstMeta
    // </summary>
    [Serializable]
    public class VnsRtNodeInstMeta : ManagedObject
    {

        // <summary>
        // Constructors
        // </summary>

        public VnsRtNodeInstMeta() { }
        /// <summary>
        /// Attaches the new object under pMo by recording pMo as parent and then registering with
        /// it, so pMo must not be null because pMo.AddManagedObject dereferences it.
        /// </summary>
        public VnsRtNodeInstMeta(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }

        /// <summary>
        /// Carries the same two privileges as the list given to Meta, but the two are separate
        /// arrays, so changing one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "nw-svc-policy", };

        // <summary>
        // Property metadata
        // </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern takes year-month-dayThour:minute:second with optional three-digit fractional
        /// seconds and an optional +hh:mm offset, limiting months to 01-12 and hours to 00-23;
        /// defaultValue and never are listed as named alternatives.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only read-write property of the seven; its pattern allows up to three of
        /// created, modified and deleted joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified", "vnsNodeInst", }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Hides the base Meta. The relative-name format is the fixed text rtNodeInstMeta with no
        /// naming part, which fits TDnMeta being read-only here and the class having no MakeRn. The
        /// property list holds all seven metas above.
        /// </summary>
        public new static readonly AciMoMeta Meta = new AciMoMeta("VnsRtNodeInstMeta", "vnsRtNodeInstMeta", "rtNodeInstMeta", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[] { },
            new string[] { "admin", "nw-svc-policy", },
            new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta }
        );

        #region Properties

        /// <summary>
        /// These fields are set only while loading and have getters without setters, so callers
        /// cannot change them afterwards.
        /// </summary>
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
        /// Assigns the constant FLD_MASK0 to dirtyMask0 instead of combining bits, so every call
        /// leaves the same mask whatever was set before.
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
            // Writes under the class's own element name, vnsRtNodeInstMeta; the overload below
            // takes any name.
            WriteXml(w, "vnsRtNodeInstMeta", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
// In Dirty mode a clean object writes nothing, not even its element or children. A dirty object in
// Dirty mode still writes its element and children, but every attribute below is guarded by option
// == All, so the element is written bare; any option other than All behaves the same way.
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
            // When rn is empty but dn is set, the last dn segment is written instead. The regex
            // counts bracket depth with a balancing group and greedily matches up to the last
            // slash outside brackets. For dn uni/a/b-[x/y] it removes uni/a/ and writes b-[x/y]; a
            // dn with no slash at depth zero is left whole.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", tDn);
            // Children are written inside this element after its attributes and receive the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // <summary>
        // Load Xml methods
        // </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now, while the reader is on the element; once
            // MoveToNextAttribute moves it onto an attribute, the property reports false.
            bool fr = r.IsEmptyElement;
            SetHandle(Acihandle);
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
                            // An empty rn is rebuilt from dn with the same last-segment regex as
                            // WriteXml, but only if the dn attribute came before rn; otherwise dn
                            // still holds its earlier value.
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
                            // Unknown attributes are kept rather than dropped, keyed by the
                            // attribute name with its first character made upper case.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // If the switch throws for an attribute, its value is still stored in
                    // xtraProperty, through the indexer rather than Add.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading on would consume nodes
            // that follow it in the parent.
            if ((fr))
                return;
            // The loop relies on each child's LoadFromXml consuming its own subtree, so that the
            // first end tag met here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is added to the list before it loads, so it stays listed even if its
                // load throws.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal text None whatever the object's state; string.Format with no
        /// arguments returns the format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        private static Dictionary<string, int> propertyIndex;
    }
}
