/*
 * Converts a container object with the fixed rn "polCont" to and from XML; all of its properties
 * are read-only. LoadFromXml copies attributes into fields and keeps unknown or unparsable ones in
 * xtraProperty. It then creates one child per nested element through ClassFactory. WriteXml with
 * All writes every known attribute and then the children. With any other option it writes no
 * attributes, and in Dirty mode a clean object writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class CompPolCont : ManagedObject
    {
        #region Properties

        private string childAction;
        private string descr;
        private ulong id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        
        /// <summary>
        /// Public and not readonly; its two entries match the privileges listed in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "vmm-connectivity" };

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" },
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" },
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 128,
            @"[a-zA-Z0-9_.:-]+",
            new string[] {},
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] {},
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Marked ReadWrite, but this class has no public setter for status, so only LoadFromXml
        /// assigns it.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {},
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// The rn is the fixed string "polCont", because this class has no naming property. The
        /// child list is repeated in childClassIndex.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompPolCont", "compPolCont", "polCont",
            _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[] { "AaaIDomainRef", "CdpIfPolDef", "CompStatsPol", "FaultCounts", "FaultInst", "HealthInst", "L2InstPolDef", "LacpLagPolDef", "LldpIfPolDef", "SpanVDestGrpDef", "SpanVSrcGrpDef", "StpIfPolDef" },
            new string[] { "admin", "vmm-connectivity" },
            new AciPropertyMeta[] { DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta }
        );
        #endregion

        /// <summary>
        /// Holds the same twelve names as the child list in Meta, each mapped to 1; the two lists
        /// must change together.
        /// </summary>
        static Dictionary<string, int> childClassIndex = new Dictionary<string, int> {{ "AaaIDomainRef", 1 }, { "CdpIfPolDef", 1 }, { "CompStatsPol", 1 }, { "FaultCounts", 1 }, { "FaultInst", 1 }, { "HealthInst", 1 }, { "L2InstPolDef", 1 }, { "LacpLagPolDef", 1 }, { "LldpIfPolDef", 1 }, { "SpanVDestGrpDef", 1 }, { "SpanVSrcGrpDef", 1 }, { "StpIfPolDef", 1 }};
        /// <summary>
        /// Sets bits 0 to 3 (15 = binary 1111), the dn, rn, status and extra-property bits;
        /// WriteXml in this class never tests single bits of the mask.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        
        #region Accessors

        protected internal string ChildAction { get { return childAction; } }

        public string Descr { get { return descr; } }

        public ulong Id { get { return id; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string MonPolDn { get { return monPolDn; } }

        public string Name { get { return name; } }
        #endregion
        /// <summary>
        /// Covers only the four shared bits, because this class has no setters that need bits of
        /// their own.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public CompPolCont()
        {
            
        }

        public CompPolCont(ManagedObject pMo)
        {
            // The parent is set before the object adds itself to pMo, which must not be null.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compPolCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object in Dirty mode emits nothing, including its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute here is guarded by option == All, so Dirty, or any other option,
            // produces an element with no attributes that holds only the children.
            if ( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", descr);
            }
            if ( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if ( option == WriteXmlOption.All)
            {
                // XmlConvert writes the number in invariant form; with a value of 12345, for
                // example, the attribute is id="12345".
                w.WriteAttributeString("id", XmlConvert.ToString(id));
            }
            if ( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if ( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if ( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if ( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", name);
            }
            if ( option == WriteXmlOption.All)
            {
                // Same rule as in LoadFromXml: with rn empty and dn set, everything through the
                // last slash outside square brackets is dropped, so "x/[a/b]/polCont" gives
                // "polCont".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ( option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written even in Dirty mode once the check above has passed.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the reader moves onto the attributes, because on an attribute node
            // IsEmptyElement is false.
            bool IsEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // A parse failure or a repeated name throws inside the switch, and the catch keeps
                // the raw text under the capitalised attribute name.
                try
                {
                switch (r.Name)
                {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // A non-numeric or out-of-range id throws here; the catch stores the
                            // text in xtraProperty, and the id field keeps its previous value, 0
                            // for a new object.
                            this.id = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "rn":
                            // An empty rn is rebuilt from dn only when dn has already been read
                            // earlier in this element.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                    default:
                        // Add throws on a repeated name, and the catch then overwrites the
                        // existing entry.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so reading on would consume the following
            // siblings.
            if (IsEmptyElement) return;
            // Each nested element creates and loads its own object, which consumes its end tag, so
            // the first EndElement here closes this element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase a = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(a);
                a.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Constant because the class has no naming property; it equals the rn pattern given in
            // Meta.
            return string.Format("polCont");
        }

        public string MakePDn()
        {
            // Returns the literal text "None", not null.
            return string.Format("None");
        }
    }
}
