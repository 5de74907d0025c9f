using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    /// <summary>
    /// Class for VzRtERFltPOwner.<br />
    /// None
    /// </summary>
    /// <remarks>
    /// version: 1.0(2j)
    /// Class rtERFltPOwner.
    /// <br />
    /// Naming rule: 
    /// rtERFltPOwner-{[TDn]}
    /// </remarks>
    public class VzRtERFltPOwner : ManagedObject
    {
        /// <summary>
        /// This field identifies the action if the containing MO is a 'pre-existing' MO. 
        /// </summary>
        /// <remarks>
        /// Constanst are:<code><ul>
        /// <li>DELETE('delete')</li>
        /// <li>IGNORE('ignore')</li></ul></code>
        /// </remarks>
        private string childAction;

        /// <summary>
        /// An Internal Identification.
        /// An internal cosmetic identifier which can be used to identify the object. It must not be confused with and cannot conflict with the MO identifier of the Rn. This is the internal ID used to map the object to a Managed Object for various operations.
        /// </summary>
        /// <remarks>
        /// Constanst are:<code><ul>
        /// <li>DEFAULTVALUE('defaultValue')</li>
        /// <li>IMPLICIT('implicit')</li>
        /// <li>LOCAL('local')</li>
        /// <li>POLICY('policy')</li>
        /// <li>REPLICA('replica')</li>
        /// <li>RESOLVEONBEHALF('resolveOnBehalf')</li></ul></code>
        /// </remarks>
        private string lcOwn;

        /// <summary>
        /// The time when this object was last modified.
        /// </summary>
        /// <remarks>
        /// Constanst are:<code><ul>
        /// <li>DEFAULTVALUE('defaultValue')</li>
        /// <li>NEVER('never')</li></ul></code>
        /// </remarks>
        private string modTs;

        /// <summary>
        /// The class name of the target endpoint.<br />
        /// This field identifies the target endpoint class.
        /// </summary>
        /// <remarks>
        /// Constanst are:<code><ul>
        /// <li>DEFAULTVALUE('defaultValue')</li>
        /// <li>UNSPECIFIED('unspecified')</li>
        /// <li>VZERFLTP('vzERFltP')</li></ul></code>
        /// </remarks>
        private string tCl;

        /// <summary>
        /// The distinguished name of the target.<br />
        /// The distinguished name of the target.
        /// </summary>
        private string tDn;

        /// <summary>
        /// Four low bits set (0xf). MarkDirty assigns this whole mask at once, so every field it
        /// tracks becomes dirty together.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        
        private static Dictionary<string, int> propertyIndex;
                

        /// <summary>
        /// Construct rtERFltPOwner class with namedProperties.
        /// Default constructor of rtERFltPOwner class. 
        /// </summary>
        public VzRtERFltPOwner()
        {
        }

        /// <summary>
        /// Construct rtERFltPOwner class with namedProperties.
        /// </summary>
        /// <param name="pMo">
        /// ManagedObject
        /// </param>
        public VzRtERFltPOwner(ManagedObject pMo)
        {
            // The parent is set on this object before the object is added to that parent, so the
            // parent only receives a child that already knows its parent.
            SetParentManagedObject(pMo);
            // This runs before tDn is assigned in the two-argument constructor, so the parent sees
            // the object while tDn is still unset.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Construct rtERFltPOwner class with namedProperties.
        /// </summary>
        /// <param name="pMo">
        /// ManagedObject
        /// </param>
        /// <param name="tDn">
        /// The distinguished name of the target.
        /// </param>
        public VzRtERFltPOwner(ManagedObject pMo, string tDn)
        {
            // Same order as the one-argument constructor: set the parent, then register with it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn names the object, because MakeRn reads it. A null tDn produces
            // "rtERFltPOwner-[]".
            this.tDn = tDn;
        }

        /// <summary>
        /// Mark dirty fields and their array indexs.
        ///
        /// This method is called on instance created from xml only.
        /// </summary>
        public override void MarkDirty()
        {
            // The mask is assigned, not combined, so earlier dirty bits are replaced by the full
            // mask.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary><para>
        /// Gets ChildAction.
        /// This field identifies the action if the containing MO is a 'pre-existing' MO.<br />
        /// </para><para>
        /// 
        /// </para></summary>
        /// <value>
        /// ChildAction.
        /// </value>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary><para>
        /// Gets LcOwn.
        /// An Internal Identification.
        /// An internal cosmetic identifier which can be used 
        /// 
        /// to identify the object. It must not be confused with
        /// 
        /// and cannot conflict with the MO identifier of the Rn. 
        /// 
        /// This is the internal ID used to map the object to a Managed Object for
        /// 
        /// various operations.
        /// </para><para>
        /// 
        /// </para></summary>
        /// <value>
        /// LcOwn.
        /// </value>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        /// <summary><para>
        /// Gets ModTs.
        /// The time when this object was last modified.<br />
        /// </para><para>
        /// 
        /// </para></summary>
        /// <value>
        /// ModTs.
        /// </value>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary><para>
        /// Gets TCl.
        /// The class name of the target endpoint.<br />This field identifies the target endpoint class.<br />
        /// </para><para>
        /// 
        /// </para></summary>
        /// <value>
        /// TCl.
        /// </value>
        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        /// <summary><para>
        /// Gets TDn.
        /// The distinguished name of the target.<br />The distinguished name of the target.
        /// </para><para>
        /// 
        /// </para></summary>
        /// <value>
        /// TDn.
        /// </value>
        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        /// <summary>
        /// Add child object to child list.
        /// </summary>
        /// <param name="mo">
        /// ManagedObject instance
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Serialize object fields
        /// </summary>
        /// <param name="w">
        /// XmlWriter instance.
        /// </param>
        /// <param name="option">
        /// WriteXmlOption option.
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "vzRtERFltPOwner", option);
        }

        /// <summary>
        /// Serialize object fields
        /// </summary>
        /// <param name="w">
        /// XmlWriter instance.
        /// </param>
        /// <param name="localName"> local name used in xml </param>
        /// <param name="option">
        /// WriteXmlOption option.
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // instance level checking for skip branch
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                // A clean object in Dirty mode is skipped entirely, together with all of its
                // children.
                return;
            }

            // All attributes below need the All option. Dirty mode therefore emits the element
            // with no attributes, plus whichever children are dirty.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // Null fields are still handed to the writer. The attribute order below stays
                // fixed for every object of this class.
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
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
                // An empty rn falls back to the text after the last '/' in dn. Example: dn
                // "uni/x/rtERFltPOwner-[y]" gives "rtERFltPOwner-[y]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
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
                w.WriteAttributeString("tDn", this.tDn);
            }

            // Children are written inside this element and get the same option, so each child
            // applies the Dirty check for itself.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Deserialize object fields
        /// </summary>
        /// <param name="r">
        /// XmlReader instance.
        /// </param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is captured before moving onto the attributes. While the reader is on an
            // attribute, IsEmptyElement no longer reports whether the element self-closes.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored on this object before any attribute is read, and the same
            // handle goes to every child loaded below.
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            // Values are stored exactly as received. The allowed constants and
                            // patterns in the metadata are not applied here.
                            this.childAction = r.Value;
                            break;
                        case "rn":
                            // This depends on attribute order: dn must already have been read for
                            // an empty rn to be filled from it. Example: dn "p/q" with rn "" gives
                            // "q". If dn comes later, rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "tCl":
                            this.tCl = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        default:
                            // Unknown attributes go into xtraProperty, keyed by their name with
                            // the first letter upper-cased, so "abc" becomes "Abc".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Keep the attribute as an extra property.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            if (isEmptyElement)
            {
                // With no content to read, the method stops here so the reader does not move on
                // into the parent's nodes.
                return;
            }

            // Each child consumes its own end tag while it loads. The first EndElement reached at
            // this level is therefore this element's own closing tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element)
                {
                    // Only element nodes become children. Text and whitespace between them are
                    // ignored.
                    continue;
                }

                // The class is picked by the element name alone. The result of CreateObject is
                // used without any check.
                AciBase tmpMo = ClassFactory.CreateObject(r.Name);
                // The child is listed before it loads, so a child that fails partway is still kept
                // in the list.
                this.child.Add((AciBase)tmpMo);
                tmpMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Gets the relative name of MoMeta.MakeRn method arguments.
        /// </summary>
        /// <returns>
        ///  Rn
        /// </returns>
        public override string MakeRn()
        {
            // The tDn value goes between square brackets as is. Example: tDn "uni/tn-a/f" gives
            // "rtERFltPOwner-[uni/tn-a/f]".
            return $"rtERFltPOwner-[{this.tDn}]";
        }

        /// <summary>
        /// Gets the parent distingush name of MoMeta.MakePDn method arguments.
        /// </summary>
        /// <returns>
        /// PDn.
        /// </returns>
        public string MakePDn()
        {
            // Always the literal string "None". Nothing on the object changes this value.
            return $"None";
        }

        /// <summary>
        /// Separate from the privilege array passed to Meta. The two lists only match because both
        /// are written out with the same values.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "tenant-security"};

        /// <summary>
        /// Dn property meta
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                                                            "Dn",
                                                            "dn",
                                                            typeof(string), // MetaAttributes
                                                            _VersionMeta.Version102j,
                                                            AciPropertyMeta.AccessType.ReadOnly,                                                            (uint)0,
                                                            (uint)256,                                                            null,
                                                            new string[] {},
                                                            new string[] {"0-4294967295"});

        /// <summary>
        /// LcOwn property meta
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                                                            "LcOwn",
                                                            "lcOwn",
                                                            typeof(string), // MetaAttributes
                                                            _VersionMeta.Version102j,
                                                            AciPropertyMeta.AccessType.ReadOnly,                                                            null,
                                                            null,                                                            null,
                                                            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
                                                            new string[] {"0-4294967295"});

        /// <summary>
        /// ModTs property meta
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                                                            "ModTs",
                                                            "modTs",
                                                            typeof(string), // MetaAttributes
                                                            _VersionMeta.Version102j,
                                                            AciPropertyMeta.AccessType.ReadOnly,                                                            null,
                                                            null,                                                            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                            new string[] {"defaultValue", "never"},
                                                            new string[] {"0-4294967295"});

        /// <summary>
        /// Rn property meta
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                                                            "Rn",
                                                            "rn",
                                                            typeof(string), // MetaAttributes
                                                            _VersionMeta.Version102j,
                                                            AciPropertyMeta.AccessType.ReadOnly,                                                            (uint)0,
                                                            (uint)256,                                                            null,
                                                            new string[] {},
                                                            new string[] {"0-4294967295"});

        /// <summary>
        /// Status property meta
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                                                            "Status",
                                                            "status",
                                                            typeof(string), // MetaAttributes
                                                            _VersionMeta.Version102j,
                                                            AciPropertyMeta.AccessType.ReadWrite,                                                            null,
                                                            null,                                                            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                            new string[] {},
                                                            new string[] {"0-4294967295"});

        /// <summary>
        /// TCl property meta
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
                                                            "TCl",
                                                            "tCl",
                                                            typeof(string), // MetaAttributes
                                                            _VersionMeta.Version102j,
                                                            AciPropertyMeta.AccessType.ReadOnly,                                                            null,
                                                            null,                                                            null,
                                                            new string[] {"defaultValue", "unspecified", "vzERFltP"},
                                                            new string[] {"0-4294967295"});

        /// <summary>
        /// TDn property meta
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
                                                            "TDn",
                                                            "tDn",
                                                            typeof(string), // MetaAttributes
                                                            _VersionMeta.Version102j,
                                                            AciPropertyMeta.AccessType.Naming,                                                            (uint)0,
                                                            (uint)256,                                                            null,
                                                            new string[] {},
                                                            new string[] {"0-4294967295"});

        /// <summary>
        /// VzRtERFltPOwner metadata
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                                                            "VzRtERFltPOwner",
                                                            "vzRtERFltPOwner",
                                                            "rtERFltPOwner-{[TDn]}",
                                                            _VersionMeta.Version102j,
                                                            AciMoMeta.AccessType.OutputOnly,
                                                            new string[] { },
                                                            new string[] {"admin", "tenant-security" }, // AccessPrivilege
                                                            new AciPropertyMeta[]{
                                                            DnMeta, 
                                                            LcOwnMeta, 
                                                            ModTsMeta, 
                                                            RnMeta, 
                                                            StatusMeta, 
                                                            TClMeta, 
                                                            TDnMeta, 
                                                            });
    }
}
