using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci
{
    /// <summary>
    /// ##  For internal use only BEGIN
    ///     Identity Element/Segment Reference
    ///     ##  For internal use only END
    ///     .
    ///     This class has following classes as the immediate child(ren).
    ///     <list type="bullet">
    ///     <item><description><see cref="Calranex.Aci.IdentContext"/></description></item>
    /// *    <item><description><see cref="Calranex.Aci.IdentElement16"/></description></item>
    /// *    <item><description><see cref="Calranex.Aci.IdentElement32"/></description></item>
    /// *    <item><description><see cref="Calranex.Aci.IdentElement64"/></description></item>
    /// *    <item><description><see cref="Calranex.Aci.IdentElementIp"/></description></item>
    /// *    <item><description><see cref="Calranex.Aci.IdentSegment16"/></description></item>
    /// *    <item><description><see cref="Calranex.Aci.IdentSegment32"/></description></item>
    /// *    <item><description><see cref="Calranex.Aci.IdentSegment64"/></description></item>
    /// *    <item><description><see cref="Calranex.Aci.IdentSegmentIp"/></description></item>
    /// *    </list>
    /// </summary>
    public class IdentRUni : ManagedObject
    {
        /// <summary>
        ///     For XML internal use only.
        /// </summary>
        private string childAction;

        /// <summary>
        ///     Current number of Elements of corresponding type known to the VTN in IdentServer.
        ///     <br/>
        ///     ##  For internal use only BEGIN
        ///     An Element is a virtual or physical network resource that has an IP address, such as a virtual machine (VM),
        ///     container, physical or virtual server, load balancer, firewall, or router. A vCenter is an Element because it is
        ///     a VM.
        ///     <br/>
        ///     ##  For internal use only END
        /// </summary>
        private uint elements;

        /// <summary>
        ///     Indicates where this configuration originated from. The originator of this configuration can be local or from a
        ///     policy resolution, applicable only for policy model.
        ///     ##  For internal use only BEGIN
        ///     The tags described below used to determine if there are multiple sources of configuration for a specific
        ///     resource. Some Managed Object's can have sub-classes defined for use with the other sources. For instance, Tenant has a
        ///     resolveOnBehalf Subclass. The types are explained below. The default is local.
        ///     ##  For internal use only END
        /// </summary>
        private string lcOwn;

        /// <summary>
        ///     The last modification timestamp of the management information.
        /// </summary>
        private string modTs;

        /// <summary>
        ///     Namespace identifying tags follow convention of either URIs and URNs, e.g.
        ///     “urn:com:vmware:it-infra-mapper-3.5:vm-name:mydb1”, or using UUIDs, “af156ac1-3fde-4212-96a4-8bfd9f99d810”.
        ///     <br/>
        ///     ##  For internal use only BEGIN
        ///     Tags should be wrapped in quotes if they contain whitespace. Certain Namespaces are reserved for system use. NULL_8_, etc. are
        ///     reserved for internal NULL representations. 0 - 50 are reserved for internal use for each address type.
        ///     ANYIP_v4 is reserved for internal use and is the matching representation of ANYIP. ANYMAC is reserved for
        ///     system use, matching to ANYMAC.
        ///     ##  For internal use only END
        /// </summary>
        private string ns;

        /// <summary>
        ///     IdentRUni profile defines the cache size that will be used when a cache is created for this reference.
        ///     The cache size is the total number of cache entries. The default size for the cache is 10K entries (Large).
        ///     Alternatively you can configure the cache size to Medium (5K) or Small (1K). When a remote cache is used
        ///     this value has no maximum size.
        ///     <br/>
        ///     ##  For internal use only BEGIN
        ///     The cache specifies the number of cache entries. The default size is 10K (Large). Cache size can also be medium
        ///     (5K) or small (1K). When the remote cache is used, the max size is not defined.
        ///     ##  For internal use only END
        /// </summary>
        private string profile;

        /// <summary>
        ///     Subject identifying tags follow conventions mentioned under ns above. The subject is the type of Element, and
        ///     the optional payload in the TLV value-field if any is bound to the subject, e.g.
        ///     {T=namespace,V=value}=>Element1, or, for custom TLV encoding,
        ///     {T=IETF_PEN,V={T=IP,V=1.2.3.4}}. There can be at most one TLV tag for the subject along with one tag
        ///     for the namespace.
        ///     <br/>
        ///     ##  For internal use only BEGIN
        ///     Additional TLV for the tag must fit into the one UDP packet along with ns TLV. 0 - 50 are reserved for internal
        ///     use for each address type. ENDPOINT, EPG, UEPG and OU types are used for endpoint, epg, uepg and ou profiles
        ///     respectively. _CMP_LEGACY_IP_ is the matching string used for inter-cloud migration. ns and subj cannot be
        ///     empty.
        ///     ##  For internal use only END
        /// </summary>
        private string subj;

        #region " Constructor "

        ///
        ///     Default constructor of `IdentRUni` Managed Object.
        ///
        public IdentRUni()
        {
        }

        ///
        ///     Parameterized constructor of `IdentRUni` Managed Object.
        ///
        public IdentRUni(ManagedObject pMo)
        {
            // The parent link is set before this object is registered with the parent, so the
            // parent sees a child that already points back to it.
            SetParentManagedObject(pMo);
            // After this call the parent holds this object and writes it as part of its subtree.
            pMo.AddManagedObject(this);
        }

        #endregion



        /// <summary>
        /// Mark all the properties of the managed object as dirty (i.e modified but not yet updated to APIC).
        /// </summary>
        public override void MarkDirty()
        {
            // 0xf equals FLD_MASK0, so every tracked field bit is set at once and IsDirty then
            // reports this object as modified.
            dirtyMask0 = FLD_MASK0;
        } // end of IdentRUni.MarkDirty()


        #region " Getter properties "

        ///
        ///     A reference to a child object of an instance of IdentRUni.
        ///     For internal use only.
        ///
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }



        ///
        ///     Getter property for Current number of Elements of corresponding type known to the VTN in IdentServer.
        /// <br/>
        ///     ##  For internal use only BEGIN
        ///     An Element is a virtual or physical network resource that has an IP address, such as a
        ///     virtual machine (VM), container, physical or virtual server, load balancer, firewall, or
        ///     router. A vCenter is an Element because it is a VM.
        /// <br/>
        ///     ##  For internal use only END
        ///
        public uint Elements
        {
            get
            {
                return this.elements;
            }
        }




        ///
        ///     Getter property for Indicates where this configuration originated from.
        /// The originator of this configuration can be local or from a policy resolution, applicable only
        /// for policy model.
        /// ##  For internal use only BEGIN
        /// The tags described below used to determine if there are multiple sources of configuration
        /// for a specific resource. Some Managed Object's can have sub-classes defined for use with
        /// the other sources. For instance, Tenant has a resolveOnBehalf Subclass. The types are
        /// explained below. The default is local.
        /// ##  For internal use only END
        ///
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }




        ///
        ///     Getter property for The last modification timestamp of the management information.
        ///
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }




        ///
        ///     Getter property for Namespace identifying tags follow convention of either URIs and URNs, e.g.
        ///     “urn:com:vmware:it-infra-mapper-3.5:vm-name:mydb1”, or using UUIDs, “af156ac1-3fde-4212-96a4-8bfd9f99d810”.
        /// <br/>
        ///     ##  For internal use only BEGIN
        ///     Tags should be wrapped in quotes if they contain whitespace. Certain Namespaces are
        ///     reserved for system use. NULL_8_, etc. are reserved for internal NULL representations.
        ///     0 - 50 are reserved for internal use for each address type. ANYIP_v4 is reserved for
        ///     internal use and is the matching representation of ANYIP. ANYMAC is reserved for
        ///     system use, matching to ANYMAC.
        ///     ##  For internal use only END
        ///
        public string Ns
        {
            get
            {
                return this.ns;
            }
        }




        ///
        ///     Getter property for IdentRUni profile defines the cache size that will be
        /// used when a cache is created for this reference. The cache size is the total
        /// number of cache entries. The default size for the cache is 10K entries (Large).
        /// Alternatively you can configure the cache size to Medium (5K) or Small (1K).
        /// When a remote cache is used this value has no maximum size.
        /// <br/>
        ///
        ///     ##  For internal use only BEGIN
        ///
        ///         The cache specifies the number of cache entries. The default size is 10K (Large).
        ///     Cache size can also be medium (5K) or small (1K). When the remote cache is used, the
        ///     max size is not defined.
        ///
        ///     ##  For internal use only END
        ///
        ///
        public string Profile
        {
            get
            {
                return this.profile;
            }
        }




        ///
        ///     Getter property for Subject identifying tags follow conventions mentioned under ns above.
        /// The subject is the type of Element, and the optional payload in the TLV value-field if any
        /// is bound to the subject, e.g. {T=namespace,V=value}=>Element1, or, for custom TLV encoding,
        /// {T=IETF_PEN,V={T=IP,V=1.2.3.4}}. There can be at most one TLV tag for the subject along with
        /// one tag for the namespace.
        /// <br/>
        ///
        ///     ##  For internal use only BEGIN
        ///
        ///         Additional TLV for the tag must fit into the one UDP packet along with ns TLV.
        ///     0 - 50 are reserved for internal use for each address type. ENDPOINT, EPG, UEPG and
        ///     OU types are used for endpoint, epg, uepg and ou profiles respectively. _CMP_LEGACY_IP_
        ///     is the matching string used for inter-cloud migration. ns and subj cannot be empty.
        ///     ##  For internal use only END
        ///
        ///
        public string Subj
        {
            get
            {
                return this.subj;
            }
        }

        #endregion



        #region " AddChild() methods "
            /// <summary>
            /// This method can be used to build the managed object tree. Note that this method is generally
            /// not used for all the managed objects, for eg. Managed Objects that have a flexible hierarchy,
            /// will have a AddChild(...) method in their <see cref="Calranex.Aci.IdentContext"/>. 
            /// For managed objects that have 
            /// a fixed hierarchy where a child can be added only at one well defined place, the 
            /// parameterized constructor can be used for building the tree. For eg the root managed
            /// object <see cref="Calranex.Aci.PolUni"/> can have only one allowed child, namely,
            /// <see cref="Calranex.Aci.FvTenant"/>. In such a scenario, you simply add a `FvTenant` child
            /// to the PolUni by constructing `FvTenant` as `FvTenant(polUni)`. You can then obtain 
            /// the `fvTenant` handle like, `fvTenant = new FvTenant(polUni)` and the child fvTenant
            /// can be built from there. The same rule applies for all roots, for eg. `topSystem.MoUpdate()`
            /// or `mod.MoUpdate()` methods for eg. `polUni.MoUpdate()`.
            /// </summary>
            public void AddChild(ManagedObject mo)
            {
                // Appends without checking the type or for duplicates; nothing here limits
                // children to the classes listed in Meta.
                child.Add(mo);
            }
        #endregion


        #region " WriteXml() methods "
            public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
            {
                // "identRUni" is the element name for this class, the same as the second argument
                // of Meta.
                WriteXml(w, "identRUni", option);
            }

            /// <summary>
            /// Generate managed object xml content in APIC Xml format using <paramref name="XmlWriter"/>.
            /// This method is used internally. To save a managed object to Aci, refer to <see cref="APIC.Save"/> method.
            /// </summary>
            /// <param name="w">
            /// An XmlWriter instance that is used to write the xml content.
            /// </param>
            /// <param name="localName">
            /// A string that gives the localName to be used for the root node of the xml content.
            /// </param>
            /// <param name="option">
            /// Js.WriteXmlOption option to be used with <paramref name="option"/>, currently, only two options
            /// are supported, namely, Js.WriteXmlOption.All and Js.WriteXmlOption.Dirty
            /// </param>
            public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
            {
                // write xml for this managed object only when requested to write all (or)
                // if the current node is dirty and is requested to write dirty nodes
                if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                    // With the Dirty option a clean object is skipped along with all its children.
                    return;
                }

                // From here on the element is always opened and closed, even when only children
                // follow.
                w.WriteStartElement(localName);

                // Every attribute is guarded by the All option, so a Dirty write emits only the
                // bare element and its dirty children.
                if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
                // XmlConvert writes the unsigned count in invariant form, with no group
                // separators, so 5000 is written as "5000". This matches the parser used in
                // LoadFromXml.
                if (option == WriteXmlOption.All) { w.WriteAttributeString("elements", XmlConvert.ToString(elements)); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("ns", ns); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("profile", profile); }
                // When rn was never set but dn was, rn is derived from the text after dn's last
                // slash: "a/idm/runi-s-n" gives "runi-s-n". A dn with no slash is written whole.
                if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
                if (option == WriteXmlOption.All) { w.WriteAttributeString("subj", subj); }


                // Children are written inside this element before it is closed.
                childWriteXml(w, option);
                w.WriteEndElement();
            }
        #endregion


        #region " LoadFromXml() methods "
            /// <summary>
            /// Any Managed Object can be instantiated by loading the Xml content returned by an earlier query
            /// (or) to Save / Create a new Managed Object.
            /// For eg. you query for `PolUni` classes using `ManagedObject.Lookup(...)`,
            /// which will return `AciBase` objects.
            /// </summary>
            /// <param name="r">Instance of XmlReader</param>
            public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
            {
                // This must be read before moving to the attributes, because IsEmptyElement only
                // applies while the reader is on the element node.
                var empty = r.IsEmptyElement;
                SetHandle(Acihandle);
                // The try below is the whole loop body, so each attribute succeeds or falls back
                // on its own.
                while (r.MoveToNextAttribute())
                try
                {
                    switch (r.Name)
                    {
                        case "childAction": this.childAction = r.Value; break;
                        // dn must come before rn in the element for the rn fallback below to see
                        // it.
                        case "dn": dn = r.Value; break;
                        // A non-numeric, negative or larger-than-4294967295 value makes ToUInt32
                        // throw; the catch then keeps the raw text as an extra property and
                        // elements stays at its previous value.
                        case "elements": this.elements = XmlConvert.ToUInt32(r.Value); break;
                        case "lcOwn": this.lcOwn = r.Value; break;
                        case "modTs": this.modTs = r.Value; break;
                        case "ns": this.ns = r.Value; break;
                        case "profile": this.profile = r.Value; break;
                        // Falls back to dn's last path segment only when rn is empty and dn is
                        // already set; otherwise the given value is kept.
                        case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": this.status = r.Value; break;
                        case "subj": this.subj = r.Value; break;
                        // Unknown attributes are kept under their name with the first letter
                        // upper-cased.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch
                {
                    // This also catches the failed elements conversion, so a malformed count ends
                    // up under the key "Elements" as raw text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

                // A self-closing element has no children and no end tag, so the method must stop
                // here.
                if (empty) { return; }

                while (r.Read())
                {
                    // The end tag reached here belongs to this element, because every nested child
                    // consumes its own subtree.
                    if (r.NodeType == XmlNodeType.EndElement) { return; }
                    // Only element nodes become children; text and whitespace are skipped.
                    if (r.NodeType != XmlNodeType.Element) continue;

                    // The child's type is chosen from its element name by the factory.
                    AciBase ch = ClassFactory.CreateObject(r.Name);
                    // The child is attached before it is loaded, so it stays in the list even if
                    // its own load stops early.
                    child.Add(ch);
                    // The same handle is passed down, so the whole subtree shares it.
                    ch.LoadFromXml(r,Acihandle);
                }
            }

        #endregion



        #region " MakeRn() methods "
            public override string MakeRn()
            {
                // Subject comes first, then namespace, matching "runi-{subj}-{ns}"; subj "ip" with
                // ns "vrf1" gives "runi-ip-vrf1". A null part shows as empty, as in "runi--vrf1".
                return string.Format("runi-{0}-{1}", subj, ns
                    );
            }
        #endregion

        #region " MakePDn() methods "
            public string MakePDn()
            {
                // Returns a fixed parent name; it does not depend on any field.
                return string.Format("idm"
                );
            }
        #endregion

        #region " Properties "
            /// <summary>
            /// The privilege list matches the one passed to Meta.
            /// </summary>
            public static string[] AccessPrivilege = {
                "admin"
            };
            /// <summary>
            /// dn is read-only, with a stated length range of 0 to 256.
            /// </summary>
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                "Dn",
                "dn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0,
                256,
                null,
                new String[] {
                },
                new String[] {
                    "0-4294967295"
                });
            /// <summary>
            /// elements is typed as uint; the listed range 0 to 4294967295 is exactly the full uint
            /// range.
            /// </summary>
            public static readonly AciPropertyMeta ElementsMeta = new AciPropertyMeta(
                "Elements",
                "elements",
                typeof(uint),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new String[] {
                },
                new String[] {
                    "0-4294967295"
                });
            /// <summary>
            /// lcOwn is read-only and limited to the six listed values.
            /// </summary>
            public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                "LcOwn",
                "lcOwn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                null,
                new String[] {
                    "defaultValue",
                    "implicit",
                    "local",
                    "policy",
                    "replica",
                    "resolveOnBehalf"
                },
                new String[] {
                    "0-4294967295"
                });
            /// <summary>
            /// modTs is a date and time with "T" between them, an optional three-digit fraction and
            /// an optional "+hh:mm" offset; "never" is also listed as a value.
            /// </summary>
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                "ModTs",
                "modTs",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                null,
                null,
                "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                new String[] {
                    "defaultValue",
                    "never"
                },
                new String[] {
                    "0-4294967295"
                });
            /// <summary>
            /// ns is a naming property with no pattern or length limit set here, though it forms
            /// part of the relative name.
            /// </summary>
            public static readonly AciPropertyMeta NsMeta = new AciPropertyMeta(
                "Ns",
                "ns",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming,
                null,
                null,
                null,
                new String[] {
                },
                new String[] {
                    "0-4294967295"
                });
            /// <summary>
            /// profile is create-only and limited to large, medium and small, plus the listed
            /// default value.
            /// </summary>
            public static readonly AciPropertyMeta ProfileMeta = new AciPropertyMeta(
                "Profile",
                "profile",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.CreateOnly,
                null,
                null,
                null,
                new String[] {
                    "defaultValue",
                    "large",
                    "medium",
                    "small"
                },
                new String[] {
                    "0-4294967295"
                });
            /// <summary>
            /// The stated length range for rn is the same 0 to 256 as for dn.
            /// </summary>
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                "Rn",
                "rn",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly,
                0,
                256,
                null,
                new String[] {
                },
                new String[] {
                    "0-4294967295"
                });
            /// <summary>
            /// status is up to three comma-separated words from created, modified and deleted; an
            /// empty string also matches.
            /// </summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                "Status",
                "status",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite,
                null,
                null,
                "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new String[] {
                },
                new String[] {
                    "0-4294967295"
                });
            /// <summary>
            /// subj is the other naming property and the first part of the relative name, with no
            /// pattern set here.
            /// </summary>
            public static readonly AciPropertyMeta SubjMeta = new AciPropertyMeta(
                "Subj",
                "subj",
                typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.Naming,
                null,
                null,
                null,
                new String[] {
                },
                new String[] {
                    "0-4294967295"
                });
        #endregion





        /// <summary>
        /// This mask has the same value MarkDirty assigns, so keep the two in step if fields are
        /// added.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        ///
        ///     A reference of IdentRUni Managed Object Metadata resource.
        ///
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "IdentRUni",
            "identRUni",
            "runi-{subj}-{ns}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new String[] {
                "IdentContext",
                "IdentElement16",
                "IdentElement32",
                "IdentElement64",
                "IdentElementIp",
                "IdentSegment16",
                "IdentSegment32",
                "IdentSegment64",
                "IdentSegmentIp"
            },
            new String[] {
                "admin"
            },
            new AciPropertyMeta[] {
                DnMeta,
                ElementsMeta,
                LcOwnMeta,
                ModTsMeta,
                NsMeta,
                ProfileMeta,
                RnMeta,
                StatusMeta,
                SubjMeta
            })
        {
        };


        private static Dictionary<string, int> propertyIndex;
    } // end of class IdentRUni
}
