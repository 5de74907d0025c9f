/*
 * Maps one managed object of class infraRsOverrideLldpIfPol to and from XML attributes, and keeps
 * per-property metadata in static fields. LoadFromXml fills the private fields from a reader's
 * attributes, sends unknown or unparsable attributes into xtraProperty, then builds child objects
 * through ClassFactory until the element closes. WriteXml emits those attributes again, choosing
 * each one by WriteXmlOption and, in Dirty mode, by bits in dirtyMask0. TnLldpIfPolName is the one
 * public setter: it validates its value and then sets its dirty bit, and MarkDirty sets every bit
 * that WriteXml tests.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    public class InfraRsOverrideLldpIfPol : ManagedObject {
        public InfraRsOverrideLldpIfPol() {
        }public InfraRsOverrideLldpIfPol(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Holds the same three privilege names that Meta receives further down.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l1", "access-connectivity-l2", "admin" };
        /// <summary>
        /// Each AciPropertyMeta pairs a C# property name with its XML attribute name and type, an
        /// access kind, then either the bounds 0 and 256 or nulls, an optional pattern, a list of
        /// named values and a range string, all tied to _VersionMeta.Version102j.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            0, 256, null, new string[] {  }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
            "ForceResolve", "forceResolve", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", "lcOwn", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, 
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern reads a four-digit year, month 01–12, day 00–31, a 'T', hour 00–23, minutes
        /// and seconds, an optional three-digit fraction and an optional +hh:mm offset; 'never' is
        /// also listed as a named value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
            "MonPolDn", "monPolDn", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            0, 256, null, new string[] {  }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
            "RType", "rType", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            0, 256, null, new string[] {  }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
            "State", "state", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
            "StateQual", "stateQual", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, 
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Allows up to three comma-joined words out of created, modified and deleted, such as
        /// 'created,modified'.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite, 
            null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
            "TCl", "tCl", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { "defaultValue", "lldpIfPol", "unspecified" }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta(
            "TContextDn", "tContextDn", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            0, 256, null, new string[] {  }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
            "TDn", "tDn", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            0, 256, null, new string[] {  }, 
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// TRn is the only entry in this class whose upper bound is 512 rather than 256.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta(
            "TRn", "tRn", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            0, 512, null, new string[] {  }, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
            "TType", "tType", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, 
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Uses the same character set and 64-character limit as the RegularExpression attribute on
        /// the TnLldpIfPolName property.
        /// </summary>
        public static readonly AciPropertyMeta TnLldpIfPolNameMeta = new AciPropertyMeta(
            "TnLldpIfPolName", "tnLldpIfPolName", typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite, 
            null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, 
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Typed ushort, so LoadFromXml can only parse 0–65535 for this attribute.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
            "Uid", "uid", typeof(ushort), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, null, null, new string[] {  }, 
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Gives the class and XML names, the fixed relative-name text 'rsoverrideLldpIfPol' with
        /// no placeholder, InputOutput access, three class names, the privilege list and the 17
        /// property metas above; ChildAction has no meta entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "InfraRsOverrideLldpIfPol",
            "infraRsOverrideLldpIfPol", 
            "rsoverrideLldpIfPol", 
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.InputOutput,
            new string[] { "FaultCounts", "FaultInst", "HealthInst" }, 
            new string[] { "access-connectivity-l1", "access-connectivity-l2", "admin" }, 
            new AciPropertyMeta[]{  DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnLldpIfPolNameMeta, UidMeta}
        );
        /// <summary>
        /// These fields are written only by LoadFromXml, and tnLldpIfPolName is also written by its
        /// setter; dn, rn, status, dirtyMask0, xtraProperty and child are inherited.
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
        private string tnLldpIfPolName;
        /// <summary>
        /// Stays 0 when the uid attribute is absent or fails to parse.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Bit 16 flags tnLldpIfPolName, and the literal bits 1, 2, 4 and 8 in WriteXml guard dn,
        /// rn, status and the extra properties; FLD_MASK0 is the union of all five, 31.
        /// </summary>
        private const uint FLD_MASK0_TNLLDPIFPOLNAME = 16u;
        private const uint FLD_MASK0 = 31u;

        /// <summary>
        /// Read from XML and written back only under WriteXmlOption.All.
        /// </summary>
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
        /// <summary>
        /// The setter enforces this pattern through Validator.ValidateProperty: 0 to 64 letters,
        /// digits, '-', '.', ':' or '_'. 'pol-1' passes, while 'pol 1' or a 65-character name
        /// throws ValidationException. RegularExpressionAttribute treats null and empty as valid.
        /// </summary>
        [RegularExpression( @"^[\-\.:_a-zA-Z0-9]{0,64}$" )]
        public string TnLldpIfPolName {
            get { return tnLldpIfPolName; }
            set {
                Validator.ValidateProperty(value,new ValidationContext(this,null,null){MemberName = "TnLldpIfPolName"});
                // Reached only when validation did not throw, so a rejected value leaves both the
                // field and dirtyMask0 unchanged.
                tnLldpIfPolName = value; 
                // ORs in bit 16 and keeps any bits that are already set.
                dirtyMask0 |= FLD_MASK0_TNLLDPIFPOLNAME;
            }
        }
        public ushort Uid { get { return uid; } }
        /// <summary>
        /// Only appends mo to child; unlike the pMo constructor, it does not record a parent for
        /// mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the class's own tag name as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "infraRsOverrideLldpIfPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode an object that IsDirty() does not report as dirty writes nothing, not
            // even its element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Attributes guarded by option == All are written only under All. Those guarded by
            // option != Dirty are written under every other option, and in Dirty mode their
            // dirtyMask0 bit decides.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
            // When rn is empty and dn is set, everything up to the last '/' outside square
            // brackets is removed. A '/' inside brackets leaves group d unbalanced, so (?(d)(?!))
            // rejects it; for example, dn 'a/b[c/d]/rsoverrideLldpIfPol' gives
            // 'rsoverrideLldpIfPol'.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tContextDn", tContextDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tRn", tRn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNLLDPIFPOLNAME) != 0) w.WriteAttributeString("tnLldpIfPolName", tnLldpIfPolName);
            // The check on xtraProperty avoids a duplicate attribute: if uid was '70000', ToUInt16
            // threw, the catch stored 'Uid' = '70000' and uid stayed 0, so this line is skipped
            // and the extras loop writes uid='70000'.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));

            // Turns each key back into an attribute name by lower-casing its first character, so
            // 'Extra' becomes 'extra'; in Dirty mode the whole loop depends on bit 8.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0) foreach (var s in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);
            // Children are written inside this element, with the same option, after all of its
            // attributes.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto the attributes, because IsEmptyElement reports false on
            // an attribute node; for a self-closing element the method returns after the
            // attributes and reads no further.
            bool boolIsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // Each attribute is handled on its own, so a failure in one does not stop the
                // attributes that follow it.
                try {
                    switch (r.Name) {
                        case "childAction" :
                            childAction = r.Value;
                            break;
                        case "dn" :
                            dn = r.Value;
                            break;
                        case "forceResolve" :
                            forceResolve = r.Value;
                            break;
                        case "lcOwn" :
                            lcOwn = r.Value;
                            break;
                        case "modTs" :
                            modTs = r.Value;
                            break;
                        case "monPolDn" :
                            monPolDn = r.Value;
                            break;
                        case "rType" :
                            rType = r.Value;
                            break;
                        case "rn" :
                            // Derives rn from dn only when dn was already read, so this depends on
                            // the order of the attributes; if an empty rn comes before dn, rn
                            // stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "state" :
                            state = r.Value;
                            break;
                        case "stateQual" :
                            stateQual = r.Value;
                            break;
                        case "status" :
                            status = r.Value;
                            break;
                        case "tCl" :
                            tCl = r.Value;
                            break;
                        case "tContextDn" :
                            tContextDn = r.Value;
                            break;
                        case "tDn" :
                            tDn = r.Value;
                            break;
                        case "tRn" :
                            tRn = r.Value;
                            break;
                        case "tType" :
                            tType = r.Value;
                            break;
                        case "tnLldpIfPolName" :
                            // Assigned straight to the field without the setter, so the value is
                            // not validated and dirtyMask0 is not touched; LoadFromXml never
                            // changes dirtyMask0.
                            tnLldpIfPolName = r.Value;
                            break;
                        case "uid" :
                            // Throws on text that is not a number or lies outside 0–65535, which
                            // sends the raw text to the catch under the key 'Uid'.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default :
                            // Stores unknown names with the first letter upper-cased, so 'extra'
                            // becomes key 'Extra', which WriteXml lower-cases again.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any failing attribute is kept as an extra property rather than aborting the
                    // load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (boolIsEmpty) return;
            // Each child element is created by ClassFactory from its tag name, added to child and
            // then loaded recursively, which consumes its subtree. Other node types are skipped,
            // and the loop returns at this element's end tag.
            while(r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase cobj = ClassFactory.CreateObject(r.Name);
                child.Add(cobj);
                cobj.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns the fixed text 'None' whatever the object's state, since the format string has
        /// no placeholder.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
    }
    
}    
