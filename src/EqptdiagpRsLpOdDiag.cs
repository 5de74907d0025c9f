/*
 * Holds one eqptdiagpRsLpOdDiag managed object as string fields and a ushort uid, with XML reading
 * and writing. LoadFromXml copies the current element's attributes into the fields, keeps any it
 * cannot place or convert in xtraProperty, and then builds and loads a child object for each
 * nested element. WriteXml writes the attributes and then the children; with WriteXmlOption.Dirty
 * it writes only the attributes whose bit is set in dirtyMask0. tDn is the one field here with a
 * setter, and it also forms the rn produced by MakeRn.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class EqptdiagpRsLpOdDiag : ManagedObject {
        /// <summary>
        /// Like the other fields here except tDn, it is set only by LoadFromXml and exposed through
        /// a getter alone; WriteXml emits it only for WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string nodeId;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so it holds 0 to 65535; it is the only field written
        /// through XmlConvert.ToString instead of as raw text.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Fifth bit of dirtyMask0; WriteXml checks 0x1 for dn, 0x2 for rn, 0x4 for status, 0x8 for
        /// extra properties and this bit for tDn.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10;
        /// <summary>
        /// The union of all five dirty bits (0x1 to 0x10), assigned as a whole by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 0x1f;
        /// <summary>
        /// Same four privileges that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {
          "access-connectivity-l1",
          "access-equipment",
          "admin",
          "ops"
        };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts YYYY-MM-DDThh:mm:ss text with optional .mmm fractions and an optional +hh:mm
        /// offset; "defaultValue" and "never" are also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "not-found" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Only ReadWrite property; the pattern allows at most three comma-separated words from
        /// created, modified and deleted, such as "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Lists "eqptLeafP" among the allowed values, together with "defaultValue" and
        /// "unspecified".
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "eqptLeafP", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Marked Naming, the only property so marked; tDn is what MakeRn places inside the rn
        /// brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Binds the class name, the element name written by WriteXml and the rn template
        /// "rslpOdDiag-{[TDn]}" to the four privileges and fifteen property metas; MakeRn produces
        /// the same shape from tDn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagpRsLpOdDiag", "eqptdiagpRsLpOdDiag", "rslpOdDiag-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] {
            "access-connectivity-l1",
            "access-equipment",
            "admin",
            "ops"
          }, new AciPropertyMeta[] {
              DnMeta, 
              ForceResolveMeta, 
              LcOwnMeta, 
              ModTsMeta, 
              MonPolDnMeta, 
              NodeIdMeta, 
              RTypeMeta, 
              RnMeta, 
              StateMeta, 
              StateQualMeta, 
              StatusMeta, 
              TClMeta, 
              TDnMeta, 
              TTypeMeta, 
              UidMeta
        });

        /// <summary>
        /// Does no setup: fields stay null, uid stays 0 and no parent is set until LoadFromXml or
        /// the TDn setter runs.
        /// </summary>
        public EqptdiagpRsLpOdDiag() {
        }

        /// <summary>
        /// Records pMo as the parent and then adds this object to pMo, so the link exists in both
        /// directions; a null pMo fails on the AddManagedObject call.
        /// </summary>
        public EqptdiagpRsLpOdDiag(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public EqptdiagpRsLpOdDiag(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>
        /// Replaces the whole mask with all five bits, instead of adding to the bits already set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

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

        public string MonPolDn {
            get { return monPolDn; }
        }

        public string NodeId {
            get { return nodeId; }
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

        public string TDn {
            // OR-ing bit 0x10 in before the store makes a later Dirty write include tDn; this
            // class never clears that bit. LoadFromXml bypasses this setter and so leaves it
            // unset.
            set {
                dirtyMask0 |= FLD_MASK0_TDN;
                this.tDn = value;
            }

            get { return tDn; }
        }

        public string TType {
            get { return tType; }
        }

        public ushort Uid {
            get { return uid; }
        }

        /// <exclude></exclude>
        public void AddChild(ManagedObject mo) {
            // Adds mo to child without giving it a parent link, unlike the pMo constructors;
            // WriteXml emits it through childWriteXml.
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Element name matches the one held in Meta, so this output can be read back under
            // that name.
            WriteXml(w, "eqptdiagpRsLpOdDiag", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an object for which IsDirty returns false produces no element at
            // all.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Attributes gated only by All, like this one, are dropped for every other option,
            // including Dirty.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            // This gate passes for every option except Dirty, and for Dirty only if the bit is
            // set; bit 0x1 belongs to dn.
            if ((option != WriteXmlOption.Dirty) ||
                  ((dirtyMask0 & 0x1) != 0)) {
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
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("nodeId", nodeId);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }

            if ((option != WriteXmlOption.Dirty) ||
                  ((dirtyMask0 & 0x2) != 0)) {
                // If rn is empty and dn is not, rn is taken as the part of dn after its last '/'
                // outside square brackets. Group d is pushed on '[' and popped on ']', and the
                // conditional rejects a slash while any bracket is open. Example: dn
                // "uni/y/rslpOdDiag-[c/d]" yields "rslpOdDiag-[c/d]". When there is no such slash
                // the regex does not match and dn comes back unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }

            if ((option != WriteXmlOption.Dirty) ||
                  ((dirtyMask0 & 0x4) != 0)) {
                // Bit 0x4 gates status, the only ReadWrite property.
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }

            if ((option != WriteXmlOption.Dirty) ||
                  ((dirtyMask0 & FLD_MASK0_TDN) != 0)) {
                w.WriteAttributeString("tDn", tDn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }

            // Left out when xtraProperty holds a "Uid" key, so the uid value does not also come
            // from the extra-property loop below.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString((ushort)uid));
            }

            if ((option != WriteXmlOption.Dirty) ||
                  ((dirtyMask0 & 0x8) != 0)) {
                // One bit, 0x8, covers every extra property; keys are turned back into attribute
                // names through FirstCharLower.
                foreach (string xtraPropKey in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);
                }
            }

            // Children are written with the same option and end up inside this element, since the
            // end tag follows.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read while the reader is still on the element: on an attribute node
            // IsEmptyElement is false, and a self-closing element would then be treated as having
            // content.
            bool isEmptyTag = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // The try wraps a single attribute, so one bad value does not stop the remaining
                // attributes from loading.
                try {
                    switch (r.Name) {
                        case "childAction":
                            {
                                this.childAction = r.Value;
                                break;
                            }
                        case "dn":
                            {
                                this.dn = r.Value;
                                break;
                            }
                        case "forceResolve":
                            {
                                this.forceResolve = r.Value;
                                break;
                            }
                        case "lcOwn":
                            {
                                this.lcOwn = r.Value;
                                break;
                            }
                        case "modTs":
                            {
                                this.modTs = r.Value;
                                break;
                            }
                        case "monPolDn":
                            {
                                this.monPolDn = r.Value;
                                break;
                            }
                        case "nodeId":
                            {
                                this.nodeId = r.Value;
                                break;
                            }
                        case "rType":
                            {
                                this.rType = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                // An empty rn falls back to the tail of dn, as in WriteXml, only
                                // when dn was set by an earlier attribute; an empty rn that comes
                                // before dn stays empty.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "state":
                            {
                                this.state = r.Value;
                                break;
                            }
                        case "stateQual":
                            {
                                this.stateQual = r.Value;
                                break;
                            }
                        case "status":
                            {
                                this.status = r.Value;
                                break;
                            }
                        case "tCl":
                            {
                                this.tCl = r.Value;
                                break;
                            }
                        case "tDn":
                            {
                                // Writes the field and not the TDn property, so a loaded object
                                // does not get bit 0x10.
                                this.tDn = r.Value;
                                break;
                            }
                        case "tType":
                            {
                                this.tType = r.Value;
                                break;
                            }
                        case "uid":
                            {
                                // Text that is not a number, or that is above 65535, makes
                                // XmlConvert.ToUInt16 throw; the catch keeps it as an extra
                                // property and uid is left as it was.
                                this.uid = (ushort)System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }

                        // gets extra properties that are not part of the managed object
                        default:
                            {
                                // Added with Add; if that throws, the catch stores the same pair
                                // through the indexer.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch (Exception) {
                    // Indexer assignment overwrites any entry under the same key, so this store
                    // does not throw the way Add can.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                
            }
            // Without content there is no end tag to stop the loop below, which would then read on
            // into the parent's nodes.
            if (isEmptyTag) {
                return;
            }

            while (r.Read()) {
                // End of the element
                if (r.NodeType == XmlNodeType.EndElement) {
                    // Reaching an end tag here means this element is finished, since every nested
                    // element is consumed through its own end tag by the child's LoadFromXml.
                    return;
                }

                // skip any text or comments
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }

                {
                    // ClassFactory chooses the class from the element name; the new object joins
                    // child first and then reads its own attributes and children with the same
                    // handle.
                    AciBase rntemplate1 = ClassFactory.CreateObject(r.Name);
                    child.Add(rntemplate1);
                    rntemplate1.LoadFromXml(r, Acihandle);
                }
            }
        }

        public override string MakeRn() {
            // Example: tDn "c/d" gives "rslpOdDiag-[c/d]", and the brackets keep that slash out of
            // the rn regex's cut. A null tDn yields "rslpOdDiag-[]".
            return string.Format("rslpOdDiag-[{0}]", this.tDn);
        }

        /// This method returns the parent DN for tcl[EqptdiagpRsLpOdDiag].
        public string MakePDn() {
            // With no placeholders, string.Format returns its text as is, so this always gives
            // "None".
            return string.Format("None");
        }
    }
}
