/*
 * Two managed-object classes, InfraInfra and InfraIpP, hold attribute values read from an XML
 * element and can write them back out as XML, alongside static metadata that lists each attribute
 * and the child classes allowed. LoadFromXml fills the private fields from the element's
 * attributes and keeps unrecognised ones in the inherited xtraProperty map. It then walks the
 * child elements, creating each through ClassFactory and recursing into it. WriteXml emits the
 * element again, and with WriteXmlOption.Dirty it tests bits of the inherited dirtyMask0, which
 * setters and MarkDirty set. InfraInfra has two settable attributes, OwnerKey and OwnerTag, while
 * InfraIpP exposes getters only and writes attributes only under WriteXmlOption.All.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using Microsoft.CSharp.RuntimeBinder;
using System.Text.RegularExpressions;
using Calranex.Aci;
using System.Xml.Serialization;

namespace Calranex.Aci
{
    /// <summary>
    /// Most attributes are read-only getters filled only by LoadFromXml; OwnerKey and OwnerTag are
    /// the only ones with setters, and each setter marks its own dirty bit.
    /// </summary>
    public class InfraInfra : ManagedObject
    {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text outside 0-65535, for example "70000", throws
        /// during loading and ends up in xtraProperty under "Uid" instead of here.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// The dirty bits used by WriteXml are: 0 dn, 1 rn, 2 status, 3 extra properties, 4
        /// ownerKey and 5 ownerTag.
        /// </summary>
        private const UInt32 FLD_MASK0_OWNERKEY = 1U << 4;
        private const UInt32 FLD_MASK0_OWNERTAG = 1U << 5;
        /// <summary>
        /// 63 is binary 111111, which is bits 0 to 5, so this mask covers every bit tested in
        /// WriteXml.
        /// </summary>
        private const UInt32 FLD_MASK0 = 63U;
        [XmlIgnoreAttribute]
        private static Dictionary<string, int> propertyIndex;

        public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "admin" };

        public InfraInfra() {}
        /// <summary>
        /// Links this object to pMo and then registers it with pMo; a null pMo fails at the
        /// AddManagedObject call.
        /// </summary>
        public InfraInfra(ManagedObject pMo)
        {
          SetParentManagedObject(pMo);
          pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns all six bits rather than OR-ing them, so a later Dirty write emits dn, rn,
        /// status, extra properties, ownerKey and ownerTag.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        [XmlIgnoreAttribute]
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string MonPolDn
        {
            get { return monPolDn; }
        }

        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// The same pattern is applied by the setter through Validator, and it also appears in
        /// OwnerKeyMeta; for example, a 129-character value fails the {0,128} bound.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            // Validation runs first and throws on a mismatch, so a rejected value changes neither
            // the dirty mask nor the stored field.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey" }); dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value; }
            get { return ownerKey; }
        }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            // Same order as OwnerKey, with a 64-character limit and bit 5.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag" }); dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value; }
            get { return ownerTag; }
        }

        public ushort Uid
        {
            get { return uid; }
        }

        /// <summary>
        /// Only appends to the child list; unlike the constructor taking a parent, it does not call
        /// SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses "infraInfra" as the element name, matching the XML name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "infraInfra", option);}
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // If nothing is dirty, the Dirty option writes nothing at all, not even the children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
              return;
            }

            w.WriteStartElement(localName);
            // Read-only attributes such as childAction, lcOwn, modTs, monPolDn and name are
            // written only under All, never in a Dirty write.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            // This condition is true for every option except Dirty; under Dirty it holds only if
            // bit 0 is set.
            if (option != WriteXmlOption.Dirty || ((1U << 0) &dirtyMask0) != 0) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || ((1U << 4) &dirtyMask0) != 0) w.WriteAttributeString("ownerKey", ownerKey);
            if (option != WriteXmlOption.Dirty || ((1U << 5) &dirtyMask0) != 0) w.WriteAttributeString("ownerTag", ownerTag);
            // If rn is empty but dn is set, rn is derived from dn by removing the longest prefix
            // that ends in a slash lying outside square brackets: "uni/infra" gives "infra", and
            // "uni/x-[a/b]" gives "x-[a/b]" because that inner slash sits inside brackets.
            if (option != WriteXmlOption.Dirty || ((1U << 1) &dirtyMask0) != 0) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || ((1U << 2) &dirtyMask0) != 0) w.WriteAttributeString("status", status);
            // Skipped when loading stored a failed uid under "Uid". In that case the raw text is
            // written by the extra-property loop below, so the attribute is not emitted twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Keys were stored with their first letter uppercased during loading and are
            // lowercased back here, so "fooBar" round-trips as "fooBar".
            if (option != WriteXmlOption.Dirty || ((1U << 3) &dirtyMask0) != 0) foreach (var prop in xtraProperty)
            {
                w.WriteAttributeString(Utils.FirstCharLower(prop.Key), prop.Value);
            } 
            // Children are written before the end tag so that they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute gets its own try, so a failure on one attribute, such as uid="70000"
            // overflowing UInt16, stores the raw value in xtraProperty through the indexer and
            // then moves on to the next attribute.
            while (r.MoveToNextAttribute()) try {
            switch (r.Name) {
                case "childAction":
                    childAction = r.Value; 
                    break; 
                case "dn":
                    dn = r.Value; 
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
                case "name":
                    name = r.Value; 
                    break; 
                case "ownerKey":
                    ownerKey = r.Value; 
                    break; 
                case "ownerTag":
                    ownerTag = r.Value; 
                    break; 
                case "rn":
                    // The value is derived from dn only if dn has already been read. If an empty
                    // rn precedes dn, rn stays empty, and WriteXml derives it later.
                    rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                    break; 
                case "status":
                    status = r.Value; 
                    break; 
                case "uid":
                    uid = XmlConvert.ToUInt16(r.Value); 
                    break; 
                default:
                    // Add throws when two attribute names uppercase to the same key, for example
                    // "foo" and "Foo"; the catch then overwrites the first value with the second.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break; 
            }
            } catch {
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            // An empty element has no children and no end tag to consume.
            if (isEmpty)
                return;
            // Returns at the first EndElement, which is this element's own end tag. This relies on
            // each child's LoadFromXml stopping at its own end tag, as this one does, and text and
            // other non-element nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name picks the class, and the new object is added to the child list
                // before it loads its own attributes and children.
                AciBase managedObject = ClassFactory.CreateObject(r.Name); 
                child.Add(managedObject); 
                managedObject.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the fixed parent dn "uni", because the format string has no placeholders.
        /// </summary>
        public string MakePDn()
        {
            string dnStr = string.Format("uni");
            return dnStr;
        }

		/// <summary>
		/// Each entry pairs the C# property name with its XML attribute name, type, version and
		/// access kind. The pattern arguments match those on the properties and in WriteXml.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
			new string[] {  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
			new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
			new string[] {  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}",
			new string[] {  }, new string[] { "0-4294967295" }); 
		/// <summary>
		/// OwnerKey and OwnerTag are the only ReadWrite entries here, besides Status, which matches
		/// the two properties in this class that have setters.
		/// </summary>
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
			new string[] {  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
			new string[] {  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
			new string[] {  }, new string[] { "0-4294967295" }); 
		/// <summary>
		/// The pattern accepts up to three comma-separated words from created, modified and
		/// deleted, for example "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[] {  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
			new string[] {  }, new string[] { "0-4294967295" }); 

		/// <summary>
		/// The third argument "infra" is the fixed rn for this class. The first array lists the
		/// child class names allowed, and the privilege array repeats AccessPrivilege.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraInfra", "infraInfra", "infra", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, 
				new string[] { "CdpIfPol", "DhcpNodeGrp", "DhcpRelayP", "EqptdiagpBootPol", "EqptdiagpCardHealthPol", "EqptdiagpLeTsOdEcc", "EqptdiagpNodeHealthPol", "EqptdiagpPortHealthPol", "EqptdiagpTsOdLeafP", "FabricHIfPol", "FaultCounts", "FvnsMcastAddrInstP", "FvnsVlanInstP", "FvnsVxlanInstDef", "FvnsVxlanInstP", "HealthInst", "InfraAccCardP", "InfraAccPortP", "InfraAttEntityP", "InfraFexP", "InfraFuncP", "InfraIDDef", "InfraNodeCfgCont", "InfraNodeP", "InfraRsResCdpIfPol", "InfraRsResDatetimeFormat", "InfraRsResHIfPol", "InfraRsResLacpIfPol", "InfraRsResLacpLagPol", "InfraRsResLldpIfPol", "InfraRsResMonInfraPol", "InfraRsResQoSPol", "InfraRsResQosInstPol", "LacpIfPol", "LacpLagPol", "LldpIfPol", "MgmtNodeGrp", "MonInfraPol", "QosInstPol", "SpanCEpDefCont", "SpanDestGrp", "SpanSrcGrp", "SpanVDestGrp", "SpanVSrcGrp", "StormctrlIfPol", "StpEncapInstDef", "StpIfPol", "StpInstPol", "VnsMDev", "VnsSvcGraphVersion", "VnsSvcPkgSource", "VtapNatEntryCont" }, 
				new string[] { "access-connectivity-l1", "admin" }, 
				new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta 		});
    }
    /// <summary>
    /// This class has getters only, so its values come from LoadFromXml; its rn is built from
    /// npName and epgName, and Meta marks it OutputOnly.
    /// </summary>
    public class InfraIpP : ManagedObject
    {
        private string childAction;
        private string descr;
        private string encap;
        private string epgName;
        private string lcOwn;
        private string modTs;
        private string name;
        private string npName;
        private string ownerKey;
        private string ownerTag;
        /// <summary>
        /// 15 sets bits 0 to 3. MarkDirty sets them, but this class's WriteXml tests no individual
        /// bit.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15U;
        [XmlIgnoreAttribute]
        private static Dictionary<string, int> propertyIndex;

        public static string[] AccessPrivilege = new string[] { "admin" };

        public InfraIpP() {}
        /// <summary>
        /// Same parent linking as in InfraInfra; a null pMo fails at AddManagedObject.
        /// </summary>
        public InfraIpP(ManagedObject pMo)
        {
          SetParentManagedObject(pMo);
          pMo.AddManagedObject(this);
        }

        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        [XmlIgnoreAttribute]
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public string Descr
        {
            get { return descr; }
        }

        public string Encap
        {
            get { return encap; }
        }

        public string EpgName
        {
            get { return epgName; }
        }

        public string LcOwn
        {
            get { return lcOwn; }
        }

        public string ModTs
        {
            get { return modTs; }
        }

        public string Name
        {
            get { return name; }
        }

        public string NpName
        {
            get { return npName; }
        }

        public string OwnerKey
        {
            get { return ownerKey; }
        }

        public string OwnerTag
        {
            get { return ownerTag; }
        }

        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Uses "infraIpP" as the element name, matching the XML name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "infraIpP", option);}
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of a clean object produces nothing.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
              return;
            }

            // Every attribute below is written only under All, so a Dirty write of a dirty object
            // yields a bare infraIpP element followed by whatever childWriteXml writes for the
            // children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("encap", encap);
            if (option == WriteXmlOption.All) w.WriteAttributeString("epgName", epgName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("npName", npName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ownerKey", ownerKey);
            if (option == WriteXmlOption.All) w.WriteAttributeString("ownerTag", ownerTag);
            // The rn is derived the same way as in InfraInfra: when rn is empty and dn is set, the
            // prefix up to the last slash outside brackets is removed.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            // Children are written inside the element, before its end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute walk, for the same reason as in InfraInfra.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // No known attribute here is parsed, so the catch mainly handles duplicate keys in
            // xtraProperty, where the later value replaces the earlier one.
            while (r.MoveToNextAttribute()) try {
            switch (r.Name) {
                case "childAction":
                    childAction = r.Value; 
                    break; 
                case "descr":
                    descr = r.Value; 
                    break; 
                case "dn":
                    dn = r.Value; 
                    break; 
                case "encap":
                    encap = r.Value; 
                    break; 
                case "epgName":
                    epgName = r.Value; 
                    break; 
                case "lcOwn":
                    lcOwn = r.Value; 
                    break; 
                case "modTs":
                    modTs = r.Value; 
                    break; 
                case "name":
                    name = r.Value; 
                    break; 
                case "npName":
                    npName = r.Value; 
                    break; 
                case "ownerKey":
                    ownerKey = r.Value; 
                    break; 
                case "ownerTag":
                    ownerTag = r.Value; 
                    break; 
                case "rn":
                    // This depends on dn being read earlier in the attribute order; otherwise an
                    // empty rn stays empty.
                    rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
                    break; 
                case "status":
                    status = r.Value; 
                    break; 
                default:
                    // Unknown attribute names are stored with the first letter uppercased, and
                    // WriteXml lowercases them again.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break; 
            }
            } catch {
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
            // No children or end tag to read for an empty element.
            if (isEmpty)
                return;
            // Same child loop as InfraInfra: it stops at this element's end tag and creates each
            // child element through ClassFactory.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase managedObject = ClassFactory.CreateObject(r.Name); 
                child.Add(managedObject); 
                managedObject.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the rn from the two naming fields: npName "np1" and epgName "web" give
        /// "ipp-np1-epg-web". If both are null, the result is "ipp--epg-".
        /// </summary>
        public override string MakeRn() {
            string rnStr = string.Format("ipp-{0}-epg-{1}", npName, epgName);
            return rnStr;
        }

        /// <summary>
        /// Returns the literal text "None", since the format string has no placeholders.
        /// </summary>
        public string MakePDn()
        {
            string dnStr = string.Format("None");
            return dnStr;
        }

		/// <summary>
		/// Descr is ReadWrite in the metadata even though the class exposes only a getter for it.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
			new string[] {  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
			new string[] {  }, new string[] { "0-4294967295" }); 
		/// <summary>
		/// The pattern accepts "unknown" or a prefix followed by a number without a leading zero,
		/// for example "vlan-10".
		/// </summary>
		public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)",
			new string[] {  }, new string[] { "0-4294967295" }); 
		/// <summary>
		/// EpgName and NpName are the two Naming properties, each 1 to 16 characters, and they fill
		/// the two placeholders of the rn.
		/// </summary>
		public static readonly AciPropertyMeta EpgNameMeta = new AciPropertyMeta("EpgName", "epgName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}",
			new string[] {  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
			new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
			new string[] { "defaultValue", "never", }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}",
			new string[] {  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta NpNameMeta = new AciPropertyMeta("NpName", "npName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}",
			new string[] {  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",
			new string[] {  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",
			new string[] {  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
			new string[] {  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[] {  }, new string[] { "0-4294967295" }); 

		/// <summary>
		/// The rn pattern here has the same shape as the string MakeRn builds. FaultDelegate and
		/// FvCCEp are the only child classes listed.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraIpP", "infraIpP", "ipp-{npName}-epg-{epgName}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
				new string[] { "FaultDelegate", "FvCCEp" }, 
				new string[] { "admin" }, 
				new AciPropertyMeta[] { DescrMeta, DnMeta, EncapMeta, EpgNameMeta, LcOwnMeta, ModTsMeta, NameMeta, NpNameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta 		});
    }
}
