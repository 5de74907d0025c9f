/*
 * Holds one relation object's attribute values as private strings, filled from XML and written
 * back to XML, plus static metadata describing each property. LoadFromXml copies known attributes
 * into the fields, sends any other attribute to xtraProperty, and builds nested elements into
 * child objects through ClassFactory, recursing with the same handle. WriteXml emits the fields as
 * attributes in a fixed order, then passes the children to childWriteXml inside the same element.
 * The properties have getters only, so within this class the fields change only through
 * LoadFromXml.
 */
#pragma warning disable 1591
namespace Calranex.Aci
{
    using System;
    using System.ComponentModel;
    using System.Xml;
    using System.Collections.Generic;
    
    /// <summary>
    /// Members such as dn, rn, status, child, xtraProperty and dirtyMask0 are not declared here and
    /// the class is not partial, so they come from ManagedObject or a type above it.
    /// </summary>
    public class FabricRsResFabricIPV4ProtPol : ManagedObject
    {
        /// <summary>
        /// Leaves every field null and sets no parent.
        /// </summary>
        public FabricRsResFabricIPV4ProtPol()
        {
        }
        
        /// <summary>
        /// Sets the parent reference first and then has pMo register this object, so the link
        /// exists in both directions; a null pMo fails at the latest on the AddManagedObject call.
        /// </summary>
        public FabricRsResFabricIPV4ProtPol(Calranex.Aci.ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns rather than ORs, so any bits already in dirtyMask0 are replaced by the
        /// constant's value.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Each field stays null until LoadFromXml meets an attribute of the matching name.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        private string tnFabricIPV4ProtPolName;
        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the four lowest bits of dirtyMask0 in one step.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Only this property is protected internal; every other property is public, and none of
        /// them has a setter.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string ForceResolve
        {
            get
            {
                return this.forceResolve;
            }
        }

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        public string RType
        {
            get
            {
                return this.rType;
            }
        }

        public string State
        {
            get
            {
                return this.state;
            }
        }

        public string StateQual
        {
            get
            {
                return this.stateQual;
            }
        }

        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        public string TContextDn
        {
            get
            {
                return this.tContextDn;
            }
        }

        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        public string TRn
        {
            get
            {
                return this.tRn;
            }
        }

        public string TType
        {
            get
            {
                return this.tType;
            }
        }

        public string TnFabricIPV4ProtPolName
        {
            get
            {
                return this.tnFabricIPV4ProtPolName;
            }
        }

        /// <summary>
        /// Appends to the inherited child list without setting mo's parent, unlike the
        /// parent-taking constructor; LoadFromXml adds to the same list.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Supplies the element name, which matches the second name passed to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricRsResFabricIPV4ProtPol", option);
        }

        /// <summary>
        /// Under Dirty, a clean object writes nothing at all, not even its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Every attribute is guarded by option All, so under any other option the element
            // carries no attributes and holds only what childWriteXml writes.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is derived from dn: the regex counts square
                // brackets with a balancing group and strips the longest prefix ending in a slash
                // that lies outside brackets. For dn "a/b-[x/y]/c" the prefix "a/b-[x/y]/" is
                // removed and "c" is written, while the slash inside the brackets is skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", this.tContextDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", this.tRn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tnFabricIPV4ProtPolName", this.tnFabricIPV4ProtPolName);
            }

            // Children come after all attributes because an XmlWriter cannot add attributes once
            // element content has begun.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the element the reader is on, then its child elements, stopping
        /// at its own end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader moves onto an attribute
            // IsEmptyElement reports false.
            bool isEmptyElement = r.IsEmptyElement;
            // The same handle is later passed to every child created below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forceResolve":
                            this.forceResolve = r.Value;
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
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // Derivation uses the dn already read, so it works only when the dn
                            // attribute comes before rn; for dn "uni/fabric/x" and an empty rn, rn
                            // becomes "x".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value;
                            break;
                        case "state":
                            this.state = r.Value;
                            break;
                        case "stateQual":
                            this.stateQual = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tContextDn":
                            this.tContextDn = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tRn":
                            this.tRn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        case "tnFabricIPV4ProtPolName":
                            this.tnFabricIPV4ProtPolName = r.Value;
                            break;
                        // Unknown attributes go to xtraProperty with the first letter upper-cased,
                        // so "fooBar" is stored under "FooBar".
                        default:
                            this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                            // Catches failures from any branch of the switch, including an Add
                            // that throws; the value is then stored through the indexer under the
                            // upper-cased name, replacing any earlier entry, and the loop moves on
                            // to the next attribute.
                            this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag to consume, so loading stops
            // here.
            if (isEmptyElement)
            {
                return;
            }

            while (r.Read())
            {
                // The first end tag seen here is this element's own, provided each child's
                // LoadFromXml, like this one, returns on its own end tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // The child is added before it loads, so children keep document order even if a
                // load fails partway.
                AciBase child = Calranex.Aci.ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns a fixed parent DN regardless of this object's dn.
        /// </summary>
        public string MakePDn()
        {
            return "uni/fabric";
        }
        
        /// <summary>
        /// Public static and mutable; it holds the same privilege list passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        
        /// <summary>
        /// Each entry pairs a property name with its XML attribute name, type, version constant and
        /// access type; only Status and TnFabricIPV4ProtPolName are ReadWrite, and the rest are
        /// ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Pattern for a timestamp of four-digit year, month, day, "T", hours, minutes and seconds,
        /// with optional three-digit fraction and optional "+hh:mm" offset; "never" is also listed
        /// as a value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts comma-separated words from created, modified and deleted, up to three, such as
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricIPV4ProtPol", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// This entry has 512 in the position where the other DN-like entries have 256.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows up to 64 characters drawn from letters, digits, hyphen, dot, colon and
        /// underscore.
        /// </summary>
        public static readonly AciPropertyMeta TnFabricIPV4ProtPolNameMeta = new AciPropertyMeta("TnFabricIPV4ProtPolName", "tnFabricIPV4ProtPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Joins the class and XML names, the output-only access type, three related class names,
        /// the admin privilege and 16 property entries, which follow WriteXml's attribute order
        /// except that ChildAction has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResFabricIPV4ProtPol", "fabricRsResFabricIPV4ProtPol", "rsresFabricIPV4ProtPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnFabricIPV4ProtPolNameMeta });
    }
}
#pragma warning restore 1591
