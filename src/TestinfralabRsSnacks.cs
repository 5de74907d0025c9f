/*
 * Holds one testinfralabRsSnacks managed object, named by the target dn in tDn, and converts it
 * between fields and the XML element form. Static AciPropertyMeta and AciMoMeta fields describe
 * each attribute and the class, while instance fields hold the values. LoadFromXml fills the
 * fields from one element's attributes, keeps unknown or unparsable ones in xtraProperty, and
 * builds nested children recursively through ClassFactory. WriteXml emits the fields and then the
 * children, and in Dirty mode emits only attributes whose bit in dirtyMask0 is set. Setting TDn or
 * calling MarkDirty sets those bits, so a change must go through them before a Dirty write for it
 * to appear.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;

    public class TestinfralabRsSnacks : ManagedObject {
        public TestinfralabRsSnacks() { }
        /// <summary>
        /// Links both ways: records pMo as this object's parent and adds this object to pMo's
        /// children, so pMo must not be null.
        /// </summary>
        public TestinfralabRsSnacks(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public TestinfralabRsSnacks(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        // Local Properties
            this.TDn = tDn;
        }

        /// <summary>
        /// Holds only "admin", the same single privilege listed in Meta.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
        };
        /// <summary>
        /// Covers every dirty bit this class tests in WriteXml: 0x1 dn, 0x2 rn, 0x4 status, 0x8
        /// extra properties and 0x10 tDn; MarkDirty assigns the whole mask at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x1f;
        private const uint FLD_MASK0_TDN = 0x10;

        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name, its type and its
        /// access kind; none of this class's own methods reads these fields.
        /// </summary>
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  });
        public readonly static AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes", }, new string[] { "0-4294967295", });
        public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295", });
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295", });
        public readonly static AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service", }, new string[] { "0-4294967295", });
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  });
        public readonly static AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed", }, new string[] { "0-4294967295", });
        public readonly static AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none", }, new string[] { "0-4294967295", });
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295", });
        public readonly static AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "testinfralabSnackP", "unspecified", }, new string[] { "0-4294967295", });
        /// <summary>
        /// TDn is the only property marked Naming here, which agrees with MakeRn building the rn
        /// from tDn alone.
        /// </summary>
        public readonly static AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295",  });
        public readonly static AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name", }, new string[] { "0-4294967295", });
        /// <summary>
        /// Uid is typed UInt16, so LoadFromXml must parse the attribute text, and WriteXml formats
        /// it back with XmlConvert.
        /// </summary>
        public readonly static AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295",  });

        /// <summary>
        /// The rn template "rssnacks-{[TDn]}" has the same bracketed shape that MakeRn produces
        /// from tDn.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("TestinfralabRsSnacks", "testinfralabRsSnacks", "rssnacks-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst",  }, new string[] { "admin",  }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta,  });

        /// <summary>
        /// Callers can only read this value; LoadFromXml sets it, and WriteXml emits it only under
        /// WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        private string childAction;

        /// <summary>
        /// ForceResolve through Uid below have getters only, so within this class LoadFromXml is
        /// the only code that fills their fields.
        /// </summary>
        public string ForceResolve {
            get {
                return this.forceResolve;
            }
        }

        private string forceResolve;

        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }

        private string lcOwn;

        public string ModTs {
            get {
                return this.modTs;
            }
        }

        private string modTs;

        public string RType {
            get {
                return this.rType;
            }
        }

        private string rType;

        public string State {
            get {
                return this.state;
            }
        }

        private string state;

        public string StateQual {
            get {
                return this.stateQual;
            }
        }

        private string stateQual;

        public string TCl {
            get {
                return this.tCl;
            }
        }

        private string tCl;

        public string TDn {
            get {
                return this.tDn;
            }
            set {
                this.tDn = value;
                // ORs in the tDn bit and leaves the other bits alone, so a later Dirty write emits
                // tDn alongside whatever dn, rn or status bits are already set. LoadFromXml
                // assigns the field directly, so loading leaves this bit clear.
                this.dirtyMask0 |= FLD_MASK0_TDN;
            }
        }

        private string tDn;

        public string TType {
            get {
                return this.tType;
            }
        }

        private string tType;

        public UInt16 Uid {
            get {
                return this.uid;
            }
        }

        private UInt16 uid;

        /// <summary>
        /// Appends mo directly to the child list without setting its parent, unlike the pMo
        /// constructor; the cast throws if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        public override void MarkDirty() {
           // Sets all five bits, so the next Dirty write emits dn, rn, status, tDn and the extra
           // properties.
           dirtyMask0=FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the class's own element name; the overload below lets a caller pick another
            // name.
            WriteXml(w, "testinfralabRsSnacks", option);
        }


        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty and nothing changed, writes nothing at all, not even an empty element,
            // and the children are skipped as well.
            if(option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // All writes every attribute. Any option other than All or Dirty writes only dn, rn,
            // status, tDn and extra properties, and Dirty writes those same five groups only when
            // their bit is set.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1)!=0) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2)!=0) {
                // When rn is empty, derives it from dn by stripping everything up to the last "/"
                // that lies outside square brackets. The balancing group d counts open brackets,
                // and the final "/" may only match when the count is zero. Example: dn
                // "uni/tn-a/rssnacks-[uni/x/y]" gives "rssnacks-[uni/x/y]", because the slashes
                // inside the brackets cannot end the match.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4)!=0) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN)!=0) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            // LoadFromXml stores uid text that fails to parse in xtraProperty under "Uid"; in that
            // case the field is skipped here, so the stored raw text is written by the
            // extra-property loop below.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString((UInt16)this.uid));
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8)!=0) {
                // Keys were stored with their first letter upper-cased during loading, so they are
                // lowered again here to restore the attribute name.
                foreach(string x in this.xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(x), this.xtraProperty[x]);
                }
            }

            // Children must come after all attributes, because XmlWriter cannot add attributes to
            // an element once child content has been written; they are nested before the closing
            // tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool isEmpty = r.IsEmptyElement;

            // Stores the handle here, and the same handle is passed to every child loaded below.
            SetHandle(Acihandle);

            // Each attribute is handled on its own, so a failure on one attribute does not stop
            // the others from loading.
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
        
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
        
                    case "rType":
                        this.rType = r.Value;
                        break;
        
                    case "rn":
                        // Deriving rn from dn only works if the dn attribute was read earlier in
                        // the same loop. If rn comes first in the element, an empty rn stays
                        // empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
        
                    case "tDn":
                        // Assigns the field instead of calling the TDn setter, so loading does not
                        // mark tDn dirty.
                        this.tDn = r.Value;
                        break;
        
                    case "tType":
                        this.tType = r.Value;
                        break;
        
                    case "uid":
                        // XmlConvert.ToUInt16 throws on text that is not a number in 0 to 65535,
                        // for example "70000" or "abc", and the catch then keeps the raw text in
                        // xtraProperty.
                        this.uid = (UInt16) XmlConvert.ToUInt16(r.Value);
                        break;
        
                    	default:
                    		// Unknown attributes are kept under their name with the first letter
                    		// upper-cased, so WriteXml can emit them again.
                    		this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    		break;
                    }
                }
                catch
                {
                    // Uses the indexer rather than Add, so storing the value cannot fail again,
                    // and a later value under the same key replaces an earlier one.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if(isEmpty)
                return;
        
            // Reads nodes until this element's own end tag. Each child's LoadFromXml consumes its
            // own subtree, so the next EndElement seen here belongs to this element; text and
            // other non-element nodes are skipped.
            while(r.Read()) {
                if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
        
                if(r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name selects the class, and the child is added to the list before
                // its own attributes and children are loaded.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r,Acihandle);
            }
        }

        public override string MakeRn() {
            // Wraps tDn in brackets, for example tDn "uni/tn-a/snackP-x" gives
            // "rssnacks-[uni/tn-a/snackP-x]", so the slashes inside tDn stay inside brackets,
            // where the rn-from-dn regex ignores them.
            return string.Format("rssnacks-[{0}]", this.tDn);
        }

        public string MakePDn() {
            // Returns the fixed text "None" whatever the object's state.
            return string.Format("None");
        }

        private static Dictionary<string, int> propertyQualifiers;

    }
}
