/*
 * Holds one relation object whose only settable value is a target dn, and moves it to and from
 * XML. LoadFromXml copies attributes straight into the private fields, keeps unknown or
 * unconvertible ones in xtraProperty, and builds child objects recursively through ClassFactory.
 * The TDn setter is the only public writer; it flags bit 0x10 in dirtyMask0. When dirty output is
 * requested, WriteXml checks that bit together with bits 0x1 to 0x8 for dn, rn, status and extra
 * attributes. State, stateQual and the other read-only fields are written only with the All
 * option.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// Domain To VMM Access Mode Policy local Container class
    /// </summary>
    public class VmmRsAcc : ManagedObject {
        /// <summary>
        /// Filled only by LoadFromXml and written only when WriteXml runs with All; nothing else in
        /// this class sets it.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Taken as raw text from the forceResolve attribute; the words listed in ForceResolveMeta
        /// are not checked on load.
        /// </summary>
        private string forceResolve;

        private string lcOwn;

        private string modTs;

        private string monPolDn;

        /// <summary>
        /// Read-only text, copied from XML and emitted only in All mode.
        /// </summary>
        private string rType;

        /// <summary>
        /// Copied as text from XML with no check against the values listed in StateMeta, and never
        /// part of a Dirty write.
        /// </summary>
        private string state;

        private string stateQual;

        /// <summary>
        /// Read-only like state; the allowed values in TClMeta are not enforced when loading.
        /// </summary>
        private string tCl;

        /// <summary>
        /// The one field with a public setter; its dirty bit 0x10 is the highest bit inside
        /// FLD_MASK0.
        /// </summary>
        private string tDn;
        /// <summary>
        /// Bitmask representation for field {@link #TDn}
        /// </summary>
        private const UInt32 FLD_MASK0_TDN = 0x10U;

        private string tType;

        /// <summary>
        /// Parsed as a UInt16 in LoadFromXml, so it holds 0 to 65535; unconvertible text goes to
        /// xtraProperty and leaves this value unchanged.
        /// </summary>
        private System.UInt16 uid;
        /// <summary>
        /// Bitmask representation for all fields of this MO
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x1FU;
        /// <summary>
        /// Meta data specific to code generation for fields of this MO 
        /// </summary>
        private static  Dictionary<string, int> propertyIndex;

        /// <summary>
        /// List of applicable privilege
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "vmm-policy"} ;

        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {"defaultValue", "unspecified", "vmmUsrAccP"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite , 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] { "0-4294967295" });
        /// <summary>
        /// Property meta data
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly , null, null, null, new string[] {}, new string[] { "0-4294967295" });

        /// <summary>
        /// Mo meta data
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VmmRsAcc", "vmmRsAcc", "rsacc", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] {"admin", "vmm-policy"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});

        /// <summary>
        /// class constructor
        /// </summary>
        public VmmRsAcc() {
        }

        /// <summary>
        /// class constructor
        /// </summary>
        public VmmRsAcc(ManagedObject pMo) {
            // Links the new object to pMo and adds it to pMo's children; a null pMo makes the
            // AddManagedObject call throw NullReferenceException.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Mark everything under this as dirty
        /// </summary>
        public override void MarkDirty() {
            // Assigns the full mask 0x1F, bits 0x1 through 0x10, so the next Dirty write emits dn,
            // rn, status, the extra attributes and tDn.
            dirtyMask0 =  FLD_MASK0;
        }

        /// <summary>
        /// Property for 'child action'
        /// </summary>
        protected internal string ChildAction {
            get { return childAction; }
        }

        /// <summary>
        /// Property for 'forceResolve'
        /// </summary>
        public string ForceResolve {
            get { return forceResolve; }
        }

        /// <summary>
        /// Property for 'lcOwn'
        /// </summary>
        public string LcOwn {
            get { return lcOwn; }
        }

        /// <summary>
        /// Property for 'modTs'
        /// </summary>
        public string ModTs {
            get { return modTs; }
        }

        /// <summary>
        /// Property for 'monPolDn'
        /// </summary>
        public string MonPolDn {
            get { return monPolDn; }
        }

        /// <summary>
        /// Property for 'rType'
        /// </summary>
        public string RType {
            get { return rType; }
        }

        /// <summary>
        /// Property for 'state'
        /// </summary>
        public string State {
            get { return state; }
        }

        /// <summary>
        /// Property for 'stateQual'
        /// </summary>
        public string StateQual {
            get { return stateQual; }
        }

        /// <summary>
        /// Property for 'tCl'
        /// </summary>
        public string TCl {
            get { return tCl; }
        }

        /// <summary>
        /// Property for 'tDn'
        /// </summary>
        public string TDn {
            get {
                return tDn;
            }
            set {
                // No validation attribute is attached, so any string, null included, is stored;
                // the bit is set on every assignment, even when the value is unchanged.
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }

        /// <summary>
        /// Property for 'tType'
        /// </summary>
        public string TType {
            get { return tType; }
        }

        /// <summary>
        /// Property for 'uid'
        /// </summary>
        public System.UInt16 Uid {
            get { return uid; }
        }

        public void AddChild(ManagedObject mo) {
            // Appends to child without calling SetParentManagedObject, unlike the constructor that
            // takes a parent.
            child.Add(mo);
        }

        // Serialize object to Xml string
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses vmmRsAcc as the element name; the overload below accepts another name.
            WriteXml(w, "vmmRsAcc", option);
        }
        // Serialize object to Xml string
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            
            // With the Dirty option and IsDirty() false, this object and its whole subtree are
            // left out of the output.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            // Bit 0x1 gates dn in Dirty mode; any option other than Dirty writes it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001u) != 0) {
                w.WriteAttributeString("dn", dn);
            }
            
            // The read-only attributes from here on appear only with All, never in a Dirty write.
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
                w.WriteAttributeString("rType", rType);
            }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002u) != 0) {
                // With no rn but a dn, the rn is everything after the last slash that lies outside
                // square brackets; the balancing groups count bracket depth. For example x/rsacc
                // gives rsacc, and p/q-[m/n] gives q-[m/n] because the slash inside brackets is
                // not a cut point.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004u) != 0) {
                // Bit 0x4 gates status in Dirty mode.
                w.WriteAttributeString("status", status);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0) {
                // Written for any option except Dirty, and in Dirty mode only after TDn has been
                // assigned or MarkDirty has run.
                w.WriteAttributeString("tDn", tDn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            
            // Skipped when xtraProperty already holds Uid, which happens when the uid attribute
            // failed conversion; the extras loop then writes that raw text, so uid appears only
            // once. Example: uid abc is stored and later written back as abc.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(uid));
            }
            
            // Every extra attribute shares bit 0x8, so in Dirty mode they are written all together
            // or not at all.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008u) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    // Each stored key passes through Utils.FirstCharLower to become the attribute
                    // name.
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children follow the attributes, because XmlWriter accepts no attributes once content
            // has started; the same option is passed down, so Dirty filtering applies at every
            // level.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured while the reader is still on the element, since IsEmptyElement is false on
            // attribute nodes; a self-closing element would otherwise let the child loop read past
            // it.
            bool IsEmptyElement = r.IsEmptyElement;
            // The handle is set before any child is created and is passed unchanged to each child
            // below.
            SetHandle(Acihandle);
            // Attributes go straight into the fields, bypassing the TDn setter, so loading never
            // marks the object dirty.
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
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

                    case "monPolDn":
                        monPolDn = r.Value;
                        break;

                    case "rType":
                        rType = r.Value;
                        break;

                    case "rn":
                        // The dn fallback works only if dn was read earlier in this element; if rn
                        // comes first on a fresh object, an empty rn stays empty.
                        rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        // Loaded tDn is not flagged dirty, unlike a value assigned through TDn.
                        tDn = r.Value;
                        break;

                    case "tType":
                        tType = r.Value;
                        break;

                    case "uid":
                        // Text such as abc throws FormatException and 70000 throws
                        // OverflowException, both caught below.
                        uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Attributes without a field are kept by name, with the first character
                        // raised.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception){
                    // A value that failed conversion is kept under its raised name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag to consume.
            if (IsEmptyElement) {
                return;
            }
            // Reads until this element's end tag; it relies on each child's LoadFromXml consuming
            // its own subtree, so the end tag met here belongs to this element.
            while (r.Read() && r.NodeType != System.Xml.XmlNodeType.EndElement) {
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the class to create; the child joins child before
                // loading itself with the same handle.
                AciBase childObj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(childObj);
                childObj.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            // Returns the literal text None, not a null reference, whatever the fields hold.
            return string.Format("None");
        }


    }

}
#pragma warning restore 1591
