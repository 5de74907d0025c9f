/*
 * Models one technical support export policy object as typed string fields, checks writable values
 * against patterns, tracks edits in a change bitmask and converts the object to and from a
 * "dbgexpTechSupP" XML element. LoadFromXml fills every field straight from reader attributes
 * without validation or change marking. It builds child objects recursively through ClassFactory.
 * The four public setters validate first, then set their bit in dirtyMask0 and then store the
 * value. WriteXml uses the option and that mask to choose which attributes to emit, so
 * WriteXmlOption.Dirty sends only what changed since the mask was last set. MakeRn and MakePDn
 * build the naming path "uni/fabric/tsexp-{name}" from the name field.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci 
{
    /// <summary>
    /// ExportPolicy class 
    /// </summary>
    public class DbgexpTechSupP : ManagedObject     
    { 
        /// <summary>
        /// Builds a detached object with every field unset; callers must attach it to a parent
        /// themselves if they need a tree.
        /// </summary>
        public DbgexpTechSupP() { }

        /// <summary>
        /// Links this object and the parent in both directions: the parent pointer is stored first,
        /// then the parent is asked to add this object to its own children.
        /// </summary>
        public DbgexpTechSupP(ManagedObject pMo) 
        { 
            SetParentManagedObject(pMo); 
            pMo.AddManagedObject(this);
        }

        #region MarkDirty 
        /// <summary>
        /// Covers bits 0 through 8 (511 = 2^9 - 1): bits 0 to 3 guard dn, rn, status and the extra
        /// properties in WriteXml, and bits 4 to 8 guard the five named field masks below.
        /// </summary>
        private const uint FLD_MASK0 = 511;

        /// <summary>
        /// Assigns rather than ORs, so every bit in FLD_MASK0 is set at once and a later Dirty
        /// write emits dn, rn, status, extra properties, adminSt, compression, descr,
        /// exportToController and name.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0  = FLD_MASK0;
        }
        #endregion
 
        #region private members
        private string adminSt;
        private string childAction;
        private string compression;
        private string descr;
        private string exportToController;
        private string feature;
        private string lcOwn;
        private string maximumRetryCount;
        private string modTs;
        private string monPolDn;
        private string name;
        private string seqNum;
        private string triggerTime;
        /// <summary>
        /// The only non-string field; it is parsed from and formatted to XML with XmlConvert, so
        /// values outside 0 to 65535 never reach it.
        /// </summary>
        private ushort uid;
        #endregion

        #region properties

        #region AdminSt
        /// <summary>
        /// Bit 4 of dirtyMask0; a Dirty write emits adminSt only while this bit is set.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = 1 << 4;
        /// <summary>
        /// STRING: A string property
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|triggered|untriggered)$")]
        public string AdminSt
        {
            get
            {
                return adminSt;
            }
            set
            {
                // ValidateProperty throws ValidationException when the value fails the pattern, so
                // a rejected value leaves both the mask and the field unchanged;
                // RegularExpressionAttribute accepts null and empty strings, so those pass.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "AdminSt" });
                // The bit is set on every successful assignment, even when the new value equals
                // the old one.
                dirtyMask0 |= FLD_MASK0_ADMINST;
                adminSt = value;
            }
        }
        #endregion 

        #region ChildAction
        /// <summary>
        /// STRING: A string property
        /// </summary>
        protected internal string ChildAction
        {
            // No setter and no mask bit exist, so this value comes only from LoadFromXml and is
            // written back only under WriteXmlOption.All.
            get
            {
                return childAction;
            }
        }
        #endregion 

        #region Compression
        /// <summary>
        /// Bit 5 of dirtyMask0, checked in WriteXml before the compression attribute.
        /// </summary>
        private const uint FLD_MASK0_COMPRESSION = 1 << 5;
        /// <summary>
        /// STRING: A string property
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|gzip|none)$")]
        public string Compression
        {
            get
            {
                return compression;
            }
            set
            {
                // Only "defaultValue", "gzip" or "none" get past this check; any other text throws
                // before the field changes.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Compression" });
                dirtyMask0 |= FLD_MASK0_COMPRESSION;
                compression = value;
            }
        }
        #endregion 

        #region Descr
        /// <summary>
        /// Bit 6 of dirtyMask0, checked in WriteXml before the descr attribute.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 1 << 6;
        /// <summary>
        /// STRING: A string property
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                // The pattern allows at most 128 characters from a fixed set of printable
                // characters, for example "weekly dump" passes but a string containing a quote or
                // an apostrophe throws.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
        #endregion 

        #region ExportToController
        /// <summary>
        /// Bit 7 of dirtyMask0, checked in WriteXml before the exportToController attribute.
        /// </summary>
        private const uint FLD_MASK0_EXPORTTOCONTROLLER = 1 << 7;
        /// <summary>
        /// STRING: A string property
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|false|no|true|yes)$")]
        public string ExportToController
        {
            get
            {
                return exportToController;
            }
            set
            {
                // Accepts the four word forms "true", "yes", "false" and "no" plus "defaultValue",
                // all kept as text rather than converted to a bool.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "ExportToController" });
                dirtyMask0 |= FLD_MASK0_EXPORTTOCONTROLLER;
                exportToController = value;
            }
        }
        #endregion 

        #region Feature
        /// <summary>
        /// STRING: A string property
        /// </summary>
        public string Feature
        {
            // Like the other getter-only properties below, this one is filled only by LoadFromXml
            // and skipped by WriteXml for any option other than All.
            get
            {
                return feature;
            }
        }
        #endregion 

        #region LcOwn
        /// <summary>
        /// STRING: A string property
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        #endregion 

        #region MaximumRetryCount
        /// <summary>
        /// STRING: A string property
        /// </summary>
        public string MaximumRetryCount
        {
            get
            {
                return maximumRetryCount;
            }
        }
        #endregion 

        #region ModTs
        /// <summary>
        /// STRING: A string property
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        #endregion 

        #region MonPolDn
        /// <summary>
        /// STRING: A string property
        /// </summary>
        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }
        #endregion 

        #region Name
        /// <summary>
        /// Bit 8 of dirtyMask0; name is also the only input to MakeRn, so changing it changes the
        /// object's rn.
        /// </summary>
        private const uint FLD_MASK0_NAME = 1 << 8;
        /// <summary>
        /// NAMING: A regex type string property
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Requires 1 to 64 characters from letters, digits, '-', '.', ':' and '_', so
                // "daily_ts.1" passes and "daily ts" throws; an empty string still passes the
                // attribute check.
                System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        #endregion 

        #region SeqNum
        /// <summary>
        /// STRING: A string property
        /// </summary>
        public string SeqNum
        {
            get
            {
                return seqNum;
            }
        }
        #endregion 

        #region TriggerTime
        /// <summary>
        /// STRING: A string property
        /// </summary>
        public string TriggerTime
        {
            get
            {
                return triggerTime;
            }
        }
        #endregion 

        #region Uid
        /// <summary>
        /// UINT16: A 16 bit Unsigned Integer property
        /// </summary>
        public ushort Uid
        {
            // Returns the value parsed by XmlConvert.ToUInt16 in LoadFromXml, or 0 if no valid uid
            // attribute was read.
            get
            {
                return uid;
            }
        }
        #endregion 
        #endregion

        #region AciMoMeta and AciPropertyMeta

        /// <summary>
        /// Each AciPropertyMeta pairs the property name with its XML attribute name, its type, its
        /// access kind, an optional pattern and a list of allowed values; the list here matches the
        /// AdminSt setter's regex.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "triggered", "untriggered"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta CompressionMeta = new AciPropertyMeta("Compression", "compression", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "gzip", "none"}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern string matches the Descr attribute's regex without the anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Dn, Rn and Status have metadata here although their fields and WriteXml handling sit on
        /// the base class state used in WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ExportToControllerMeta = new AciPropertyMeta("ExportToController", "exportToController", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Allows a comma-separated list of up to eleven feature names, for example
        /// "policy,vmm,stats".
        /// </summary>
        public static readonly AciPropertyMeta FeatureMeta = new AciPropertyMeta("Feature", "feature", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((policy|vmm|bootmgr|faults-events|debugger|idmgr|topology|stats|services|defaultValue|system),){0,10}(policy|vmm|bootmgr|faults-events|debugger|idmgr|topology|stats|services|defaultValue|system){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Unlike the others, its range entry is "0-5" rather than "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta MaximumRetryCountMeta = new AciPropertyMeta("MaximumRetryCount", "maximumRetryCount", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-5"});
        /// <summary>
        /// ModTs and TriggerTime share one timestamp pattern: four-digit year, month, day, 'T',
        /// time, optional three-digit fraction and optional '+hh:mm' offset, for example
        /// "2000-01-31T23:59:59.000+00:00".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta SeqNumMeta = new AciPropertyMeta("SeqNum", "seqNum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TriggerTimeMeta = new AciPropertyMeta("TriggerTime", "triggerTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The rn template "tsexp-{name}" matches what MakeRn builds, and the property array lists
        /// all sixteen metas above in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpTechSupP", "dbgexpTechSupP", "tsexp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"DbgexpRsData", "DbgexpRsExportDest", "DbgexpRsTSScheduler", "DbgexpRsUserCtx", "DbgexpRtApplTechSupP", "DbgexpRtExportPol", "DbgexpRtNodeTechSupP", "DbgexpRtResTechSupP", "DbgexpRtUserExportPolicy", "FaultCounts", "FaultInst", "HealthInst", "TrigRsTriggerable"}, new string[]{"admin"}, new AciPropertyMeta[]{AdminStMeta, CompressionMeta, DescrMeta, DnMeta, ExportToControllerMeta, FeatureMeta, LcOwnMeta, MaximumRetryCountMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, SeqNumMeta, StatusMeta, TriggerTimeMeta, UidMeta});
        public static String[] AccessPrivilege = new String[]{"admin"};
        #endregion

        #region AddChild for AciMo children in addition to XmlMO children
        /// <summary>
        /// Method to add AciMo children in addition to XmlMo children
        /// </summary>
        /// <returns> none </returns>
        public void AddChild(ManagedObject mo)
        {
            // Adds the object to the same child list that LoadFromXml fills and that childWriteXml
            // writes out; this object is not set as the child's parent here.
            child.Add(mo);
        }
        #endregion AddChild

        #region WriteXml
        /// <summary>
        /// Method to create Xml from managed object 
        /// <returns> none </returns>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Fixes the element name so callers need not pass it; the overload below does the
            // work.
            WriteXml(w, "dbgexpTechSupP", option);
        }
        
        /// <summary>
        /// Attributes are written in a fixed order before children, because an XmlWriter cannot add
        /// attributes once child content has started.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // Writable fields use this test: written under any option except Dirty, and under
            // Dirty only when their mask bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0)
            {
                w.WriteAttributeString("adminSt", adminSt);
            }
            // Read-only fields use this test: written only under All, so Dirty and any other
            // option leave them out.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_COMPRESSION) != 0)
            {
                w.WriteAttributeString("compression", compression);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }
            // Bit 0 of dirtyMask0 guards dn; bits 1, 2 and 3 below guard rn, status and the extra
            // properties.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_EXPORTTOCONTROLLER) != 0)
            {
                w.WriteAttributeString("exportToController", exportToController);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("feature", feature);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maximumRetryCount", maximumRetryCount);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
            {
                // When rn is empty but dn is set, rn is taken from the text after the last slash
                // of dn. The pattern removes everything up to that slash, so
                // "uni/fabric/tsexp-daily" gives "tsexp-daily".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("seqNum", seqNum);
            }
            // status has a mask bit but no setter in this class; MarkDirty is the only code shown
            // here that sets bit 2.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("triggerTime", triggerTime);
            }
            // When uid failed to parse on load, its raw text sits in xtraProperty under "Uid" and
            // is written by the loop below instead, so the attribute appears once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Extra properties share one bit: in Dirty mode either all of them are written or none
            // are.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            {
                // Keys were stored through Utils.FirstCharUpper on load and are passed through
                // Utils.FirstCharLower here to form the attribute names.
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        } //end write xml

        #endregion WriteXml 

        #region LoadFromXml
        /// <summary>
        /// Method to create managed object from xml
        /// <returns> none </returns>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before moving onto attributes, because on an attribute
            // node it returns false and the child loop below would then run for a self-closing
            // element.
            bool empty = r.IsEmptyElement;
            // The handle is stored on this object and also passed down to every child loaded
            // below.
            SetHandle(Acihandle);
            // read attributes
            while (r.MoveToNextAttribute())
            {
                // The try covers each attribute on its own, so one bad value does not stop the
                // rest from loading.
                try
                {
                    // Known attributes are stored as raw strings without the setters' validation
                    // and without touching dirtyMask0, so a freshly loaded object is not marked
                    // dirty by this loop.
                    switch (r.Name)
                    {
                        case "adminSt":
                            this.adminSt = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "compression":
                            this.compression = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "exportToController":
                            this.exportToController = r.Value;
                            break;
                        case "feature":
                            this.feature = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "maximumRetryCount":
                            this.maximumRetryCount = r.Value;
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
                            // Falls back to the last segment of whatever dn holds at this moment,
                            // so an empty rn is only derived if dn came earlier in the element;
                            // slashes inside square brackets are not split on, so "uni/x-[a/b]"
                            // gives "x-[a/b]".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "seqNum":
                            this.seqNum = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "triggerTime":
                            this.triggerTime = r.Value;
                            break;
                        case "uid":
                            // A value that is not a number or lies outside 0 to 65535, for example
                            // "70000", makes XmlConvert throw, and the catch keeps the text in
                            // xtraProperty under "Uid".
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept rather than dropped, so WriteXml can
                            // write them back; if Add throws, for example on a repeated key, the
                            // catch below stores the value with the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch 
                {
                    // The indexer adds or overwrites, so this fallback cannot fail on a repeated
                    // key the way the Add call above can.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // nodes that follow this element.
            if (empty) return;
            // read child elements
            while (r.Read())
            {
                // Each child's LoadFromXml reads through its own end tag, so the first end tag
                // seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase acimo;
                // The element name picks the class to build; the new object is added to child
                // before it loads, so it is in the list even if its own load stops early.
                acimo = ClassFactory.CreateObject(r.Name);
                child.Add(acimo);
                acimo.LoadFromXml(r, Acihandle);
            }
        } // end load from xml
        #endregion LoadFromXml 

        #region MakeRn
        /// <summary>
        /// Method to make Rn from ManagedObject class properties 
        /// <returns> Rn as string </returns>
        public override string MakeRn()
        {
            // For name "daily" this gives "tsexp-daily"; with name still null, string.Format gives
            // "tsexp-".
            return string.Format("tsexp-{0}", name);
        }

        /// <summary>
        /// Method to make PDn from ManagedObject class properties 
        /// <returns> PDn as string </returns>

        public string MakePDn()
        {
            // Always returns the fixed parent path "uni/fabric", whatever the object's fields
            // hold; joined with MakeRn it yields a dn such as "uni/fabric/tsexp-daily".
            return string.Format("uni/fabric");
        }
        #endregion
    }
}
