/*
 * Holds one managed object whose naming value tDn points at another object, reads its attributes
 * and child elements from XML, and writes them back as one element. LoadFromXml fills the private
 * fields directly and leaves the dirty mask alone. The mask in the inherited dirtyMask0 is set by
 * the TDn and TargetDscp setters, each adding one bit, and by MarkDirty, which sets all six. With
 * WriteXmlOption.Dirty, WriteXml writes dn, rn, status, the extra properties, tDn and targetDscp
 * only when each one's bit is set. The static meta fields describe each attribute and the class as
 * a whole.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;

namespace Calranex.Aci {
    public class L2extRsPathL2OutAtt : ManagedObject {

        /// <summary>
        /// Values that only LoadFromXml assigns; apart from tDn and targetDscp none has a setter
        /// here, so they change only by reloading.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private string targetDscp;
        private ushort uid;

        /// <summary>
        /// WriteXml uses bits 1, 2, 4 and 8 for dn, rn, status and the extra properties; these two
        /// masks add bit 16 for tDn and bit 32 for targetDscp.
        /// </summary>
        const uint FLD_MASK0_TDN = 1 << 4;
        const uint FLD_MASK0_TARGETDSCP = 1 << 5;
        /// <summary>
        /// All six bits, 1+2+4+8+16+32 = 63; MarkDirty assigns this so a Dirty write emits every
        /// attribute that the Dirty option can emit at all.
        /// </summary>
        const uint FLD_MASK0 = 1 | 2 | 4 | 8 | FLD_MASK0_TDN | FLD_MASK0_TARGETDSCP;
        /// <summary>
        /// Same two privilege names as the privilege list passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin","tenant-ext-connectivity-l2" };

        public L2extRsPathL2OutAtt() {
        }
        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then this object is added
        /// to the parent's managed objects.
        /// </summary>
        public L2extRsPathL2OutAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public L2extRsPathL2OutAtt(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }
        /// <summary>
        /// Assigns rather than ORs, so tDn and targetDscp become dirty even if their setters were
        /// never called.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        protected internal string ChildAction {
            get { return childAction; }
        }

        public string ForceResolve {
            get { return forceResolve; }
        }

        public string LcOwn {
            get { return lcOwn; }
        }

        public string ModTs {
            get { return modTs; }
        }

        public string RType {
            get { return rType; }
        }

        public string State {
            get { return state; }
        }

        public string StateQual {
            get { return stateQual; }
        }

        public string TCl {
            get { return tCl; }
        }

        /// <summary>
        /// The setter marks bit 16 before storing, so even assigning the current value puts tDn
        /// into a Dirty write; dn and rn are not recomputed, while MakeRn reads tDn on each call.
        /// </summary>
        public string TDn {
            get { return tDn; }
            set {
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }

        public string TType {
            get { return tType; }
        }

        [RegularExpression("^(AF11|AF12|AF13|AF21|AF22|AF23|AF31|AF32|AF33|AF41|AF42|AF43|CS0|CS1|CS2|CS3|CS4|CS5|CS6|CS7|EF|VA|defaultValue|unspecified)$")]
        public string TargetDscp {
            get { return targetDscp; }
            set {
                // ValidateProperty checks value against the RegularExpression attribute above and
                // throws ValidationException on a mismatch before the mask or field changes, so a
                // rejected value such as "AF14" leaves both untouched; null or empty passes, as
                // RegularExpressionAttribute treats those as valid.
                var context = new ValidationContext(this, null, null) {MemberName = "TargetDscp"};
                Validator.ValidateProperty(value, context);
                dirtyMask0 |= FLD_MASK0_TARGETDSCP;
                targetDscp = value;
            }
        }

        public ushort Uid {
            get { return uid; }
        }

        /// <summary>
        /// Appends to the inherited child list without setting a parent link on mo, unlike the
        /// constructors that take a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the same element name that Meta carries as its second argument.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l2riiQkDftbW6CpmDjw", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an object that IsDirty reports as clean writes nothing, not even
            // its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);

            // Attributes guarded by option == All appear only in a full write; those guarded by
            // option != Dirty appear in any non-Dirty write and, in Dirty mode, only when their
            // mask bit is set.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1) != 0) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2) != 0) {
                // When rn is null or empty but dn is set, the regex counts open brackets with the
                // balancing group d and strips the longest prefix ending in a slash outside all
                // brackets: dn "a/b/rspathL2OutAtt-[x/y]" gives "rspathL2OutAtt-[x/y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")   : rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4) != 0) {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) {
                w.WriteAttributeString("tDn", tDn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TARGETDSCP) != 0) {
                w.WriteAttributeString("targetDscp", targetDscp);
            }

            // If a uid that failed to parse was kept as extra property "Uid", the typed uid is
            // skipped here and the stored text goes out through the extra-property loop below.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // Every extra property shares bit 8, so in Dirty mode they are written all together or
            // not at all; FirstCharLower turns the stored names back into attribute names.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children come after all attributes, since XmlWriter accepts attributes only before
            // any child content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before MoveToNextAttribute moves onto attributes, where IsEmptyElement no
            // longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Attributes are applied in document order; the rn case reads dn, so an empty rn is
            // derived only when dn came earlier.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;

                        case "dn":
                            dn = r.Value;
                            break;

                        case "forceResolve":
                            forceResolve = r.Value;
                            break;

                        case "lcOwn":
                            lcOwn = r.Value;
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "rType":
                            rType = r.Value;
                            break;

                        case "rn":
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")    : r.Value;
                            break;

                        case "state":
                            state = r.Value;
                            break;

                        case "stateQual":
                            stateQual = r.Value;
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

                        case "tType":
                            tType = r.Value;
                            break;

                        case "targetDscp":
                            targetDscp = r.Value;
                            break;

                        case "uid":
                            // XmlConvert.ToUInt16 throws for text outside 0..65535 or not numeric,
                            // such as "70000"; the catch then keeps the raw text as extra property
                            // "Uid" and uid keeps its previous value.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Unknown attribute names are stored with the first letter raised so
                            // WriteXml can emit them again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any exception from a case lands here, and the raw value is stored under the
                    // capitalised name by assignment, which replaces an existing entry instead of
                    // adding one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's content.
            if (isEmptyElement) return;

            // Reads nodes until this element's end tag; each child element is created by name
            // through ClassFactory, added to child before loading, and loads itself recursively
            // with the same handle, while text and other non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;

                if (r.NodeType != XmlNodeType.Element) continue;

                AciBase acc = ClassFactory.CreateObject(r.Name);
                child.Add(acc);
                acc.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Matches Meta's pattern "rspathL2OutAtt-{[TDn]}": tDn "x/y" gives
            // "rspathL2OutAtt-[x/y]", and a null tDn gives "rspathL2OutAtt-[]".
            return string.Format("rspathL2OutAtt-[{0}]", tDn);
        }

        public string MakePDn() {
            // The format string has no placeholders, so the result is always the literal "None".
            return string.Format("None");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricPathEp", "unspecified" }, new string[] {"0-4294967295"});

        /// <summary>
        /// The only meta with AccessType.Naming, matching tDn being the value MakeRn builds the
        /// relative name from.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] {"0-4294967295"});

        /// <summary>
        /// The listed values are the same 24 that the RegularExpression on TargetDscp accepts.
        /// </summary>
        public static readonly AciPropertyMeta TargetDscpMeta = new AciPropertyMeta("TargetDscp", "targetDscp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties together the class name, the element name WriteXml uses, the rn pattern, the
        /// privileges and all fourteen property metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2extRsPathL2OutAtt", "l2riiQkDftbW6CpmDjw", "rspathL2OutAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  }, new string[] { "admin","tenant-ext-connectivity-l2" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, TargetDscpMeta, UidMeta }) ;

    }
}
