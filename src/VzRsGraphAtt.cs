/*
 * Models one node of an XML object tree whose only setter in this class is TnVnsAbsGraphName.
 * Static metadata tables describe its seventeen properties, LoadFromXml fills private fields from
 * an element's attributes and builds child objects through ClassFactory, and WriteXml emits the
 * element and its children. The setter validates the name against a pattern and sets a bit in the
 * inherited dirtyMask0. In Dirty mode WriteXml emits only those of the dn, rn, status,
 * extra-property and name attributes whose bit is set, and MarkDirty sets all five bits at once. A
 * uid that fails to parse is kept as text in xtraProperty and written back from there.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci
{
    public class VzRsGraphAtt : ManagedObject
    {
        /// <summary>
        /// Leaves every string field null and uid at 0 until LoadFromXml or the setter assigns
        /// them.
        /// </summary>
        public VzRsGraphAtt() { }

        /// <summary>
        /// Sets the parent reference first and then registers with pMo, so the parent receives an
        /// object already linked back to it.
        /// </summary>
        public VzRsGraphAtt(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public static string[] AccessPrivilege = new string[] { 
                                        "admin"
                                        , "tenant-security"
                                        };

        /// <summary>
        /// Same layout as the other property tables: name, attribute name, type, access kind,
        /// optional pattern and allowed values; only StatusMeta and TnVnsAbsGraphNameMeta are
        /// ReadWrite, and TnVnsAbsGraphName is the only one with a setter here.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            0, 256, null, new string[] {  } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" } , new string[] { "0-4294967295" }
                            );

        /// <summary>
        /// Accepts a date and time joined by a T, an optional three-digit fraction and an optional
        /// +hh:mm offset; months run 01 to 12, days 00 to 31, hours 00 to 23, and never is listed
        /// as an allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            0, 256, null, new string[] {  } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { "defaultValue", "local", "mo", "service" } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            0, 256, null, new string[] {  } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" } , new string[] { "0-4294967295" }
                            );

        /// <summary>
        /// "modified,deleted" matches as one comma group plus the final word; three words need two
        /// comma groups, as in "created,modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
                            null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { "defaultValue", "unspecified", "vnsAbsGraph" } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            0, 256, null, new string[] {  } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            0, 256, null, new string[] {  } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            0, 512, null, new string[] {  } , new string[] { "0-4294967295" }
                            );

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] { "all", "defaultValue", "mo", "name" } , new string[] { "0-4294967295" }
                            );

        /// <summary>
        /// One to 64 characters, each a hyphen, dot, colon, underscore, ASCII letter or digit; the
        /// RegularExpression attribute on the property carries the same class anchored with ^ and
        /// $, and that anchored form is what the setter enforces.
        /// </summary>
        public static readonly AciPropertyMeta TnVnsAbsGraphNameMeta = new AciPropertyMeta("TnVnsAbsGraphName", "tnVnsAbsGraphName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
                            null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  } , new string[] { "0-4294967295" }
                            );

        /// <summary>
        /// The only non-string table, matching the ushort field that LoadFromXml parses with
        /// XmlConvert.ToUInt16.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                            null, null, null, new string[] {  } , new string[] { "0-4294967295" }
                            );

        /// <summary>
        /// Unlike VzRsFwdRFltPAtt this description is InputOutput and passes three class names in
        /// the slot that class leaves empty; the property list holds all seventeen tables above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzRsGraphAtt", "vzRsGraphAtt", "rsGraphAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" },
                        new string[] { 
                                "admin"
                                , "tenant-security"
                                },
                        new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnVnsAbsGraphNameMeta, UidMeta});
        /// <summary>
        /// Filled only by LoadFromXml, apart from tnVnsAbsGraphName, which its setter also writes.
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
        private string tnVnsAbsGraphName;
        private ushort uid;
        protected internal string ChildAction { get { return childAction; } }

        public string ForceResolve { get { return forceResolve; } }

        public string LcOwn { get { return lcOwn; } }

        public string ModTs { get { return modTs; } }

        public string MonPolDn { get { return monPolDn; } }

        public string RType { get { return rType; } }

        public string State { get { return state; } }

        public string StateQual { get { return stateQual; } }

        public string TCl { get { return tCl; } }

        public string TContextDn { get { return tContextDn; } }

        public string TDn { get { return tDn; } }

        public string TRn { get { return tRn; } }

        public string TType { get { return tType; } }

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string TnVnsAbsGraphName
        {
            get
            {
                return tnVnsAbsGraphName;
            }

            set
            {
                // MemberName tells Validator which property's attributes to apply, so the
                // RegularExpression above is checked against value.
                var context = new ValidationContext(this, serviceProvider: null, items: null) { MemberName = "TnVnsAbsGraphName" };
                // Throws ValidationException when a non-empty value fails the pattern, before the
                // mask or field changes, so a rejected value leaves both as they were. "graph_1"
                // passes, "graph 1" fails on the space, 65 valid characters fail on length, and
                // null or empty pass because RegularExpressionAttribute accepts them.
                Validator.ValidateProperty(value, context);
                // ORs rather than assigns, so bits recorded by earlier changes survive; 0x10 is
                // the bit WriteXml tests before writing tnVnsAbsGraphName.
                dirtyMask0 |= FLD_MASK0_TNVNSABSGRAPHNAME;
                tnVnsAbsGraphName = value;

            }
        }

        /// <summary>
        /// Stays 0 if no uid attribute was read or if it failed to parse.
        /// </summary>
        public ushort Uid { get { return uid; } }

        /// <summary>
        /// Bit 4, above the bits 0 to 3 that WriteXml tests by shift for dn, rn, status and the
        /// extra properties.
        /// </summary>
        private const uint FLD_MASK0_TNVNSABSGRAPHNAME = 0x10u;
        /// <summary>
        /// 0x1f covers bits 0 to 4, every bit WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;

        /// <summary>
        /// Assigns the full mask, so a following Dirty write emits dn, rn, status, the extra
        /// properties and tnVnsAbsGraphName; any higher bit already present is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends to the inherited child list that LoadFromXml also fills; mo is cast to AciBase
        /// first.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vzRsGraphAtt", option);
        }

        /// <summary>
        /// Two kinds of guard: option == All for the read-only attributes, and option != Dirty or a
        /// set bit for dn, rn, status, tnVnsAbsGraphName and the extra properties, so an option
        /// other than All and Dirty writes only that second group. Example: with a mask of 0 and
        /// then the setter called, dirtyMask0 is 0x10 and a Dirty write, if IsDirty lets it
        /// through, emits only tnVnsAbsGraphName followed by the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction != null ? childAction : "");
            }


            // Bit 0 (value 1) guards dn, bit 1 (2) rn, bit 2 (4) status and bit 3 (8) the extra
            // properties; in this class only MarkDirty sets those four.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 0)) != 0)
            {
                w.WriteAttributeString("dn", dn != null ? dn : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve != null ? forceResolve : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn != null ? lcOwn : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs != null ? modTs : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn != null ? monPolDn : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType != null ? rType : "");
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 1)) != 0)
            {
                // An empty rn is rebuilt from dn by deleting everything up to the last slash
                // outside square brackets: dn "top/g-[a/b]" yields "g-[a/b]", since the slash
                // inside the brackets is skipped.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn != null ? rn : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state != null ? state : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual != null ? stateQual : "");
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 2)) != 0)
            {
                w.WriteAttributeString("status", status != null ? status : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl != null ? tCl : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", tContextDn != null ? tContextDn : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn != null ? tDn : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", tRn != null ? tRn : "");
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType != null ? tType : "");
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (FLD_MASK0_TNVNSABSGRAPHNAME)) != 0)
            {
                w.WriteAttributeString("tnVnsAbsGraphName", tnVnsAbsGraphName != null ? tnVnsAbsGraphName : "");
            }

            // uid is written from the field only when xtraProperty has no Uid key; when it has
            // one, the loop below writes that key's text instead of the numeric field.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Writes every xtraProperty entry, with keys that were stored through
            // Utils.FirstCharUpper when loading passed through Utils.FirstCharLower here; in Dirty
            // mode this happens only when bit 3 is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 3)) != 0)
            {
                foreach (string str in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(str), xtraProperty[str]);
                }
            }

            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element. Known attributes go to fields and others to
        /// xtraProperty under a capitalized name, and for a non-empty element one child per child
        /// element is created and loaded until the first end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, where XmlReader reports false; otherwise a
            // self-closing element would send the child loop into the nodes that follow it.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any exception from a case, such as a failed uid parse, sends the raw value to
                // xtraProperty by indexer, and loading continues.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                childAction = r.Value;
                            }
                            break;

                        case "dn":
                            {
                                dn = r.Value;
                            }
                            break;

                        case "forceResolve":
                            {
                                forceResolve = r.Value;
                            }
                            break;

                        case "lcOwn":
                            {
                                lcOwn = r.Value;
                            }
                            break;

                        case "modTs":
                            {
                                modTs = r.Value;
                            }
                            break;

                        case "monPolDn":
                            {
                                monPolDn = r.Value;
                            }
                            break;

                        case "rType":
                            {
                                rType = r.Value;
                            }
                            break;
                        case "rn":
                            {
                                // Depends on dn appearing earlier among the attributes; if rn
                                // comes first, its empty value is kept.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            }
                            break;

                        case "state":
                            {
                                state = r.Value;
                            }
                            break;

                        case "stateQual":
                            {
                                stateQual = r.Value;
                            }
                            break;

                        case "status":
                            {
                                status = r.Value;
                            }
                            break;

                        case "tCl":
                            {
                                tCl = r.Value;
                            }
                            break;

                        case "tContextDn":
                            {
                                tContextDn = r.Value;
                            }
                            break;

                        case "tDn":
                            {
                                tDn = r.Value;
                            }
                            break;

                        case "tRn":
                            {
                                tRn = r.Value;
                            }
                            break;

                        case "tType":
                            {
                                tType = r.Value;
                            }
                            break;

                        case "tnVnsAbsGraphName":
                            {
                                // Assigned directly, so neither the pattern check nor the dirty
                                // bit of the setter applies to values read from XML.
                                tnVnsAbsGraphName = r.Value;
                            }
                            break;

                        case "uid":
                            {
                                // XmlConvert.ToUInt16 throws for text that is not an integer or
                                // lies outside 0 to 65535. With uid="70000" the catch keeps the
                                // text in xtraProperty under the name from Utils.FirstCharUpper,
                                // and uid keeps its earlier value, so a write with All sends 70000
                                // back through the extra-property loop.
                                uid = XmlConvert.ToUInt16(r.Value);
                            }
                            break;
		
                        default:
                            {
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            }
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag to consume.
            if (isEmpty) return;
            // Returns at the first EndElement, relying on each child's LoadFromXml to consume its
            // own subtree as this method does; non-element nodes are skipped.
            while (r.Read())
            {
if (r.NodeType == XmlNodeType.EndElement) { return; }
if (r.NodeType != XmlNodeType.Element) { continue; }
// The child's type comes from the element name, and it joins child before its own content is
// loaded.
AciBase childMo = ClassFactory.CreateObject(r.Name);
child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the literal None; the format string has no placeholders and no arguments.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(
                "None"
            );

        }

}
}
