using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    /// <summary>
    /// Managed object for an OSPF context policy definition.
    /// </summary>

    public class OspfCtxDef : ManagedObject
    {


        // Constructors

        public OspfCtxDef()
        {
        }

        /// <summary>
        /// Links both ways: this object records its parent and the parent lists this object among
        /// its children.
        /// </summary>
        public OspfCtxDef(ManagedObject pMo)
        {
            // Requires a non-null parent; pMo is dereferenced directly.
            this.SetParentManagedObject(pMo); pMo.AddManagedObject(this);
        }



        /// <summary>
        /// Mark the object as dirty, so that we can send all properties of the object to the APIC.
        /// </summary>
        public override void MarkDirty()
        {
            // Sets every bit in FLD_MASK0 so that a dirty write treats all tracked fields as
            // changed.
            this.dirtyMask0 = OspfCtxDef.FLD_MASK0;
        }

        // Instance Property Declaration

        /// <summary>
        /// Property BwRef.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// access = ReadWrite;
        /// Range =
        /// 1-4000000 [defaultValue];
        /// </value>
        ///
        /// <remarks>
        /// The reference bandwidth for calculating auto cost.
        /// </remarks>

        public string BwRef
        {
            get
            {
                return this.bwRef;
            }
        }

        /// <summary>
        /// Property ChildAction.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// </value>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Property Descr.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// access = ReadWrite;
        /// Pattern =
        /// [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128};
        /// </value>
        ///
        /// <remarks>
        /// Description of policy
        /// </remarks>

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        /// <summary>
        /// Property Dist.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// access = ReadWrite;
        /// Range =
        /// 1-255 [defaultValue];
        /// </value>
        ///
        /// <remarks>
        /// Administrative distance for OSPF
        /// </remarks>

        public string Dist
        {
            get
            {
                return this.dist;
            }
        }



        /// <summary>
        /// Property GrCtrl.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// access = ReadWrite;
        /// Pattern =
        /// ((defaultValue|helper),){0,1}(defaultValue|helper){0,1};
        /// </value>
        ///
        /// <remarks>
        /// Graceful restart capability support
        /// </remarks>

        public string GrCtrl
        {
            get
            {
                return this.grCtrl;
            }
        }

        /// <summary>
        /// Property LcOwn.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// access = ReadOnly;
        /// Values =
        /// defaultValue,
        /// implicit,
        /// local,
        /// policy,
        /// replica,
        /// resolveOnBehalf</value>
        ///
        /// <remarks>
        /// source of this configuration
        /// </remarks>

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// Property LsaArrivalIntvl.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// access = ReadWrite;
        /// Range =
        /// 10-600000 [defaultValue];
        /// </value>
        ///
        /// <remarks>
        /// Minimum interval between receiving same LSA from peers
        /// </remarks>

        public string LsaArrivalIntvl
        {
            get
            {
                return this.lsaArrivalIntvl;
            }
        }

        /// <summary>
        /// Property LsaGpPacingIntvl.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// access = ReadWrite;
        /// Range =
        /// 1-1800 [defaultValue];
        /// </value>
        ///
        /// <remarks>
        /// Interval to accumulate LSAs before flooding them out
        /// </remarks>

        public string LsaGpPacingIntvl
        {
            get
            {
                return this.lsaGpPacingIntvl;
            }
        }

        /// <summary>
        /// Property LsaHoldIntvl.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// access = ReadWrite;
        /// Range =
        /// 50-30000 [defaultValue];
        /// </value>
        ///
        /// <remarks>
        /// Minimum interval between tx of same LSA from this neighbor
        /// </remarks>

        public string LsaHoldIntvl
        {
            get
            {
                return this.lsaHoldIntvl;
            }
        }

        /// <summary>
        /// Property LsaMaxIntvl.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// access = ReadWrite;
        /// Range =
        /// 50-30000 [defaultValue];
        /// </value>
        ///
        /// <remarks>
        /// Max interval between original generation of a LSA
        /// </remarks>

        public string LsaMaxIntvl
        {
            get
            {
                return this.lsaMaxIntvl;
            }
        }

        /// <summary>
        /// Property LsaStartIntvl.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// access = ReadWrite;
        /// Range =
        /// 0-5000 [defaultValue];
        /// </value>
        ///
        /// <remarks>
        /// Min interval for incremental local changes to be treated differently than batch
        /// </remarks>

        public string LsaStartIntvl
        {
            get
            {
                return this.lsaStartIntvl;
            }
        }

        /// <summary>
        /// Property MaxEcmp.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// access = ReadWrite;
        /// Range =
        /// 1-16 [defaultValue];
        /// </value>
        ///
        /// <remarks>
        /// Maximum number of equal cost paths
        /// </remarks>

        public string MaxEcmp
        {
            get
            {
                return this.maxEcmp;
            }
        }

        /// <summary>
        /// Property ModTs.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// Pattern =
        /// ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))? [defaultValue, never];
        /// access = ReadOnly;
        /// </value>
        ///
        /// <remarks>
        /// The timestamp of the last modification made by the user. The distinguished value "never" means never modified by any user.
        /// </remarks>

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Property Name.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// access = ReadWrite;
        /// Pattern =
        /// [\-\.:_a-zA-Z0-9]{0,64};
        /// </value>
        ///
        /// <remarks>
        /// Name of the context to which these attributes would be applied
        /// </remarks>

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        /// <summary>
        /// Property OwnerKey.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// access = ReadWrite;
        /// Pattern =
        /// [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128};
        /// </value>

        public string OwnerKey
        {
            get
            {
                return this.ownerKey;
            }
        }

        /// <summary>
        /// Property OwnerTag.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// access = ReadWrite;
        /// Pattern =
        /// [ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64};
        /// </value>

        public string OwnerTag
        {
            get
            {
                return this.ownerTag;
            }
        }



        /// <summary>
        /// Property SpfHoldIntvl.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// access = ReadWrite;
        /// Range =
        /// 1-600000 [defaultValue];
        /// </value>
        ///
        /// <remarks>
        /// SPF wait interval between consecutive runs
        /// </remarks>

        public string SpfHoldIntvl
        {
            get
            {
                return this.spfHoldIntvl;
            }
        }

        /// <summary>
        /// Property SpfInitIntvl.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// access = ReadWrite;
        /// Range =
        /// 1-600000 [defaultValue];
        /// </value>
        ///
        /// <remarks>
        /// SPF initial wait interval if there is no eligible route information
        /// </remarks>

        public string SpfInitIntvl
        {
            get
            {
                return this.spfInitIntvl;
            }
        }

        /// <summary>
        /// Property SpfMaxIntvl.
        /// </summary>
        ///
        /// <value>
        /// type = string;
        /// access = ReadWrite;
        /// Range =
        /// 1-600000 [defaultValue];
        /// </value>
        ///
        /// <remarks>
        /// SPF max wait interval for consecutive runs
        /// </remarks>

        public string SpfMaxIntvl
        {
            get
            {
                return this.spfMaxIntvl;
            }
        }

        // Create Mo methods.

        public void AddChild(ManagedObject mo)
        {
            // The cast requires the argument to be an AciBase; any other ManagedObject throws
            // InvalidCastException here.
            this.child.Add((AciBase)mo);
        }





        /// <summary>
        /// A method to write the management object to an XML writer.
        /// </summary>
        /// <param name="w"> The writer we are writing to. </param>
        /// <param name="option"> The write option, i.e. all fields or only dirty fields. </param>
        /// <remarks>
        /// Override the parent method to write the management object fields to an XML writer.</remarks>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the class's own tag name, which matches the second name in Meta.
            this.WriteXml(w, "ospfCtxDef", option);
        }

        /// <summary>
        /// A method to write the management object to an XML writer.
        /// </summary>
        /// <param name="w"> The writer we are writing to. </param>
        /// <param name="localName"> The XML tag for the management object we are writing. </param>
        /// <param name="option"> The write option, i.e. all fields or only dirty fields. </param>
        /// <remarks>
        /// Override the parent method to write the management object fields to an XML writer.</remarks>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In dirty mode an unchanged object writes nothing, not even an empty element, and its
            // children are skipped as well.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) { return ; }

            w.WriteStartElement(localName);
            // Every attribute is written only when all fields are requested; in dirty mode the
            // element is written bare apart from its children.
            if (option == WriteXmlOption.All)
            {
                // A null field is passed straight to WriteAttributeString, which writes it as an
                // empty attribute rather than leaving it out.
                w.WriteAttributeString("bwRef", this.bwRef);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("descr", this.descr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dist", this.dist);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("grCtrl", this.grCtrl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lsaArrivalIntvl", this.lsaArrivalIntvl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lsaGpPacingIntvl", this.lsaGpPacingIntvl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lsaHoldIntvl", this.lsaHoldIntvl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lsaMaxIntvl", this.lsaMaxIntvl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lsaStartIntvl", this.lsaStartIntvl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("maxEcmp", this.maxEcmp);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("name", this.name);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerKey", this.ownerKey);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ownerTag", this.ownerTag);
            }

            if (option == WriteXmlOption.All)
            {
                // Same rule as on load: with no rn but a dn present, the text after the last slash
                // of dn is written, so "a/b/c" becomes "c".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spfHoldIntvl", this.spfHoldIntvl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spfInitIntvl", this.spfInitIntvl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("spfMaxIntvl", this.spfMaxIntvl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children are written after all attributes, because XmlWriter accepts attributes only
            // before any child content is started.
            childWriteXml(w, option);
            // Closes the element opened above, so the start and end must stay paired on every path
            // after the dirty check.
            w.WriteEndElement();
        }

        /// <summary>
        /// A method to load the management object from an XML reader into the model.
        /// </summary>
        /// <param name="r"> The reader for this management object. </param>
        /// <param name="Acihandle"> The instance of AciHandle to which we are loading the XML. </param>
        /// <remarks>
        /// Override the parent method to load the management object from an XML reader into the model.</remarks>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be captured before the attribute loop, because
            // MoveToNextAttribute moves the reader onto attribute nodes, where the flag no longer
            // describes the element.
            var empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch(r.Name)
                    {
                        case "bwRef":
                            this.bwRef = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dist":
                            this.dist = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "grCtrl":
                            this.grCtrl = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "lsaArrivalIntvl":
                            this.lsaArrivalIntvl = r.Value;
                            break;
                        case "lsaGpPacingIntvl":
                            this.lsaGpPacingIntvl = r.Value;
                            break;
                        case "lsaHoldIntvl":
                            this.lsaHoldIntvl = r.Value;
                            break;
                        case "lsaMaxIntvl":
                            this.lsaMaxIntvl = r.Value;
                            break;
                        case "lsaStartIntvl":
                            this.lsaStartIntvl = r.Value;
                            break;
                        case "maxEcmp":
                            this.maxEcmp = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "name":
                            this.name = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "rn":
                            // An empty rn is rebuilt from the last segment of dn, e.g. dn
                            // "uni/tn-a/ctx-b/ospfCtxDef" gives "ospfCtxDef". This only works when
                            // dn came earlier among the attributes; if rn comes first, dn is still
                            // unset and the empty value is kept.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "spfHoldIntvl":
                            this.spfHoldIntvl = r.Value;
                            break;
                        case "spfInitIntvl":
                            this.spfInitIntvl = r.Value;
                            break;
                        case "spfMaxIntvl":
                            this.spfMaxIntvl = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes with no matching field are kept under their name with the
                            // first character upper-cased, so an unknown "fooBar" is stored as
                            // "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // If an assignment throws, the attribute is kept as an extra property instead
                    // of aborting the load.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }

            // An element written as self-closing has no children and no end tag, so reading
            // further would consume the parent's following nodes; stop here once the attributes
            // are taken.
            if (empty) { return ; }
            while(r.Read())
            {
                // The first end tag met at this depth closes this element, so the method returns
                // with the reader on that end tag and leaves the caller positioned to continue
                // with its own siblings.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // Each child element is built from its tag name and loads itself recursively,
                // consuming its own subtree before this loop resumes; text, whitespace and
                // comments are skipped by the check above.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own load
                // throws partway through.
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// A method to make parent DN.
        /// </summary>
        /// <remarks>
        /// This managed object has no parent DN format, so "None" is returned.
        /// </remarks>
        public string MakePDn()
        {
            // Returns the fixed text "None" through String.Format, with no placeholders to fill.
            return String.Format("None");
        }
        /// <summary>
        /// Uses a static array for AccessPrivilege for this managed object.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" } ; 

        /// <summary>
        /// A collection of management object properties as metadata.
        /// </summary>
        public static readonly AciPropertyMeta BwRefMeta = new AciPropertyMeta("BwRef", "bwRef", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "defaultValue" }, new string[] { "1-4000000"});
        /// <summary>
        /// The range "0-4294967295" on string properties spans the full unsigned 32-bit range and
        /// so places no numeric limit; the pattern carries the real constraint.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta DistMeta = new AciPropertyMeta("Dist", "dist", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "defaultValue" }, new string[] { "1-255"});
        /// <summary>
        /// dn and rn are the only properties here with explicit bounds of 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta GrCtrlMeta = new AciPropertyMeta("GrCtrl", "grCtrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|helper),){0,1}(defaultValue|helper){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LsaArrivalIntvlMeta = new AciPropertyMeta("LsaArrivalIntvl", "lsaArrivalIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "defaultValue" }, new string[] { "10-600000"});
        public static readonly AciPropertyMeta LsaGpPacingIntvlMeta = new AciPropertyMeta("LsaGpPacingIntvl", "lsaGpPacingIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "defaultValue" }, new string[] { "1-1800"});
        public static readonly AciPropertyMeta LsaHoldIntvlMeta = new AciPropertyMeta("LsaHoldIntvl", "lsaHoldIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "defaultValue" }, new string[] { "50-30000"});
        public static readonly AciPropertyMeta LsaMaxIntvlMeta = new AciPropertyMeta("LsaMaxIntvl", "lsaMaxIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "defaultValue" }, new string[] { "50-30000"});
        public static readonly AciPropertyMeta LsaStartIntvlMeta = new AciPropertyMeta("LsaStartIntvl", "lsaStartIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "defaultValue" }, new string[] { "0-5000"});
        public static readonly AciPropertyMeta MaxEcmpMeta = new AciPropertyMeta("MaxEcmp", "maxEcmp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "defaultValue" }, new string[] { "1-16"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta SpfHoldIntvlMeta = new AciPropertyMeta("SpfHoldIntvl", "spfHoldIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "defaultValue" }, new string[] { "1-600000"});
        public static readonly AciPropertyMeta SpfInitIntvlMeta = new AciPropertyMeta("SpfInitIntvl", "spfInitIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "defaultValue" }, new string[] { "1-600000"});
        public static readonly AciPropertyMeta SpfMaxIntvlMeta = new AciPropertyMeta("SpfMaxIntvl", "spfMaxIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{ "defaultValue" }, new string[] { "1-600000"});
        /// <summary>
        /// Status may list up to three comma-separated values drawn from created, modified and
        /// deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"});
        /// <summary>
        /// A collection of management object properties as metadata.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OspfCtxDef", "ospfCtxDef", @"ospfCtxP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ "FaultDelegate" }, new string[] { "admin" }, new AciPropertyMeta[]{ OspfCtxDef.BwRefMeta, OspfCtxDef.DescrMeta, OspfCtxDef.DistMeta, OspfCtxDef.DnMeta, OspfCtxDef.GrCtrlMeta, OspfCtxDef.LcOwnMeta, OspfCtxDef.LsaArrivalIntvlMeta, OspfCtxDef.LsaGpPacingIntvlMeta, OspfCtxDef.LsaHoldIntvlMeta, OspfCtxDef.LsaMaxIntvlMeta, OspfCtxDef.LsaStartIntvlMeta, OspfCtxDef.MaxEcmpMeta, OspfCtxDef.ModTsMeta, OspfCtxDef.NameMeta, OspfCtxDef.OwnerKeyMeta, OspfCtxDef.OwnerTagMeta, OspfCtxDef.RnMeta, OspfCtxDef.SpfHoldIntvlMeta, OspfCtxDef.SpfInitIntvlMeta, OspfCtxDef.SpfMaxIntvlMeta, OspfCtxDef.StatusMeta } );
        // End Metadata


        /// <summary>
        /// Bitmasks that show which flags are updated.
        /// </summary>
        const uint FLD_MASK0 = 15;

        /// <summary>
        /// Fields hold the raw attribute text as read, unparsed; numeric ranges in the metadata are
        /// not checked against these strings.
        /// </summary>
        private string bwRef;
        private string childAction;
        private string descr;
        private string dist;
        private string grCtrl;
        private string lcOwn;
        private string lsaArrivalIntvl;
        private string lsaGpPacingIntvl;
        private string lsaHoldIntvl;
        private string lsaMaxIntvl;
        private string lsaStartIntvl;
        private string maxEcmp;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string spfHoldIntvl;
        private string spfInitIntvl;
        private string spfMaxIntvl;

        private static Dictionary<String, int> propertyIndex;
    }

}
