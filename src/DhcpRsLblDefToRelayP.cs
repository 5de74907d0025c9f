/*
 * Holds one dhcpRsLblDefToRelayP object in memory as a set of string attributes and moves it to
 * and from XML. LoadFromXml fills the private fields from a reader's attributes and keeps any
 * unrecognised attribute in xtraProperty. It then builds each nested element through ClassFactory
 * and loads it recursively into the child list. WriteXml emits the same attributes back and hands
 * the children to childWriteXml. The fields declared here are private, and within this class only
 * LoadFromXml assigns them. The static AciPropertyMeta entries describe each attribute's name,
 * access type and allowed values, and Meta gathers them with the child class names and the
 * required privilege.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;



namespace Calranex.Aci
{
    //DhcpRsLblDefToRelayP Managed Object

    // Child collections:
    //     FaultCounts
    //     FaultInst
    //     HealthInst
    public class DhcpRsLblDefToRelayP : ManagedObject
    {
        #region Constructors and Initializers

        /// <summary>
        /// Creates an unattached object whose declared string fields all start as null; LoadFromXml
        /// is what gives them values.
        /// </summary>
        public DhcpRsLblDefToRelayP()
            : base()
        {
        }

        /// <summary>
        /// Wires the new object into the tree in both directions: its parent link is set first,
        /// then pMo registers it as a child, so pMo has to be non-null for the AddManagedObject
        /// call to succeed.
        /// </summary>
        public DhcpRsLblDefToRelayP
        (
            ManagedObject pMo
            ) :
            base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject
            (
            this
            );
        }

        #endregion
        #region Properties
        /// <summary>
        /// Unlike the other properties this one is protected internal; it returns the childAction
        /// text stored by LoadFromXml, or null if no such attribute has been read.
        /// </summary>
        protected internal string ChildAction
        {
            get{
                return (
                        childAction
                ); }
        }

        /// <summary>
        /// Returns the raw attribute text; ForceResolveMeta lists defaultValue, false, no, true and
        /// yes as its named values, but nothing here converts or checks the string.
        /// </summary>
        public string ForceResolve
        {
            get{
                return (
                        forceResolve
                ); }
        }

        /// <summary>
        /// LcOwnMeta names defaultValue, implicit, local, policy, replica and resolveOnBehalf; the
        /// getter returns whichever text was loaded.
        /// </summary>
        public string LcOwn
        {
            get{
                return (
                        lcOwn
                ); }
        }

        /// <summary>
        /// ModTsMeta accepts the named values defaultValue and never, or a timestamp written as
        /// year-month-dayThour:minute:second with an optional three-digit fraction and optional
        /// +hh:mm offset; the value stays a string and is never parsed into a date.
        /// </summary>
        public string ModTs
        {
            get{
                return (
                        modTs
                ); }
        }

        /// <summary>
        /// Plain text with the same 0 and 256 bounds in MonPolDnMeta as Dn.
        /// </summary>
        public string MonPolDn
        {
            get{
                return (
                        monPolDn
                ); }
        }

        /// <summary>
        /// RTypeMeta's named values are defaultValue, local, mo and service.
        /// </summary>
        public string RType
        {
            get{
                return (
                        rType
                ); }
        }

        /// <summary>
        /// StateMeta names defaultValue, formed, invalid-target, missing-target and unformed.
        /// </summary>
        public string State
        {
            get{
                return (
                        state
                ); }
        }

        /// <summary>
        /// StateQualMeta names default-target, defaultValue, mismatch-target and none.
        /// </summary>
        public string StateQual
        {
            get{
                return (
                        stateQual
                ); }
        }

        /// <summary>
        /// TClMeta allows defaultValue, dhcpRelayP and unspecified.
        /// </summary>
        public string TCl
        {
            get{
                return (
                        tCl
                ); }
        }

        /// <summary>
        /// Text only; TContextDnMeta gives it bounds 0 and 256 and no pattern.
        /// </summary>
        public string TContextDn
        {
            get{
                return (
                        tContextDn
                ); }
        }

        /// <summary>
        /// Returns the tDn attribute as loaded; TDnMeta marks it ReadOnly with bounds 0 and 256.
        /// </summary>
        public string TDn
        {
            get{
                return (
                        tDn
                ); }
        }

        /// <summary>
        /// TRnMeta is the only property entry in this class whose upper bound is 512 instead of
        /// 256.
        /// </summary>
        public string TRn
        {
            get{
                return (
                        tRn
                ); }
        }

        /// <summary>
        /// TTypeMeta allows all, defaultValue, mo and name.
        /// </summary>
        public string TType
        {
            get{
                return (
                        tType
                ); }
        }

        /// <summary>
        /// Together with Status, this is one of only two properties whose metadata is ReadWrite;
        /// its pattern allows up to 64 letters, digits, hyphens, dots, colons and underscores,
        /// which the getter does not apply.
        /// </summary>
        public string TnDhcpRelayPName
        {
            get{
                return (
                        tnDhcpRelayPName
                ); }
        }

        #endregion

        #region Add Managed Object

        /// <summary>
        /// Only appends to the child list, through the same cast to AciBase that LoadFromXml's
        /// children arrive as; unlike the parent-taking constructor, no parent link is set.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }


        #endregion
        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 outright rather than combining it with bits already set,
        /// so any earlier mask state is replaced; WriteXml's Dirty check goes through the inherited
        /// IsDirty.
        /// </summary>
        public override void MarkDirty()
        {

                this.dirtyMask0 = FLD_MASK0;

        }

        #region WriteXml functions

        /// <summary>
        /// Uses dhcpRsLblDefToRelayP as the tag; the overload below lets a caller choose another
        /// element name while writing the same content.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "dhcpRsLblDefToRelayP", option);
        }

        /// <summary>
        /// Writes one element for this object and, inside it, the elements of its children, in the
        /// order start tag, attributes, children, end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With WriteXmlOption.Dirty an unchanged object writes nothing at all, not even an
            // empty element, and because this returns before childWriteXml its children are
            // skipped as well.
            if(option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Every attribute below is written only for WriteXmlOption.All; any other option that
            // passes the dirty check yields a bare element holding just what childWriteXml writes.
            w.WriteStartElement(localName);
                    if(option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("childAction", childAction);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            // dn, like rn and status, is not one of the fields declared at the
                            // bottom of this class, yet it is written and loaded the same way as
                            // they are.
                            w.WriteAttributeString("dn", dn);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("forceResolve", forceResolve);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("lcOwn", lcOwn);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("modTs", modTs);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("monPolDn", monPolDn);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("rType", rType);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            // When rn is empty but dn is set, rn is derived from dn by deleting
                            // everything up to the last slash that lies outside square brackets:
                            // the group d is pushed on each opening bracket and popped on each
                            // closing one, and the conditional refuses to match while any is still
                            // open. For uni/tn-a/rsx-[x/y] the slash inside the brackets is passed
                            // over, leaving rsx-[x/y]; a dn without such a slash is written
                            // unchanged.
                            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("state", state);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("stateQual", stateQual);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("status", status);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("tCl", tCl);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("tContextDn", tContextDn);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("tDn", tDn);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("tRn", tRn);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("tType", tType);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("tnDhcpRelayPName", tnDhcpRelayPName);
                    }
                // Children are written only after every attribute of this element, because
                // XmlWriter takes attributes only before any child content has started.
                childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion WriteXml functions

        #region LoadXmlNode functions

        /// <summary>
        /// Expects the reader on this element's start tag; on return it rests on this element's end
        /// tag, or, for an empty element, on its last attribute, which the caller's next Read steps
        /// past.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            var isEmptyElement = r.IsEmptyElement;

            // The handle is set before any child exists, and the same handle is passed down to
            // each child below.
            SetHandle(Acihandle);

            // Attributes are handled in document order, which matters for the rn fallback further
            // down.
            while (r.MoveToNextAttribute())
            {
                try
                {
                switch (r.Name)
                {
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

                    // The fallback to dn works only if the dn attribute came earlier in the same
                    // element; if rn comes first and is empty, dn is still unset and rn stays
                    // empty. The stripping is the same as in WriteXml.
                    case "rn":
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

                        break;

                    case "state":
                        state = r.Value;

                        break;

                    case "stateQual":
                        stateQual = r.Value;

                        break;

                    // status has no public property in this class; it is kept only so that
                    // WriteXml can emit it again.
                    case "status":
                        status = r.Value;

                        break;

                    case "tCl":
                        tCl = r.Value;

                        break;

                    case "tContextDn":
                        tContextDn = r.Value;

                        break;

                    case "tDn":
                        tDn = r.Value;

                        break;

                    case "tRn":
                        tRn = r.Value;

                        break;

                    case "tType":
                        tType = r.Value;

                        break;

                    case "tnDhcpRelayPName":
                        tnDhcpRelayPName = r.Value;

                        break;

                    default:
                        // Any attribute name not matched above is stored in xtraProperty under the
                        // key Utils.FirstCharUpper builds from it, so the value survives the load
                        // without a dedicated field.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // If a case throws, the attribute goes to xtraProperty instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                }

                // An empty element has no children to read; returning here leaves the reader on
                // its attributes.
                if (isEmptyElement) return;

                while(r.Read()) 
                {
                    // The first EndElement met at this level is this element's own closing tag,
                    // because each nested element is read to its end by its own LoadFromXml call
                    // before this loop reads again.
                    if (r.NodeType == XmlNodeType.EndElement) break;
                    // Text, whitespace and comment nodes between children are skipped.
                    if (r.NodeType != XmlNodeType.Element) continue;
                        // ClassFactory picks the type from the tag name, and the new object is
                        // placed in child before it is loaded, so it stays in the list even if its
                        // load throws partway.
                        AciBase child = ClassFactory.CreateObject(r.Name);

                        this.child.Add(child);

                        // The recursive call consumes the child's whole subtree, including any
                        // deeper children, using the same handle.
                        child.LoadFromXml(r, Acihandle);
                    }
            }

        #endregion LoadXmlNode function

        /// <summary>
        /// Always returns the text None; with no placeholders and no arguments, string.Format
        /// returns its format string as it is.
        /// </summary>
        public string MakePDn()
        {
            return (string.Format("None"
            ));
        }


        #region Fields

        /// <summary>
        /// Holds the same single privilege, admin, that Meta is given through its own separate
        /// array.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin",
        };

        /// <summary>
        /// Each AciPropertyMeta pairs the property name with the attribute name used by WriteXml
        /// and LoadFromXml, then gives the type, version constant, access type, bounds, an optional
        /// pattern, named values and a range string; Dn here is ReadOnly with bounds 0 and 256 and
        /// no pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                        "Dn", // Name
                        "dn", // Rest Name
                        typeof(string),
                        _VersionMeta.Version102j, // Version introduced
                        AciPropertyMeta.AccessType.ReadOnly,0,256,
                        null,// Regex
                        new string[]{}, // Named values
                        new string[]{"0-4294967295"} // Range values
        );

        /// <summary>
        /// Passes null for both bounds, unlike DnMeta, and relies on the named values for the words
        /// the attribute may hold.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
                                                    "ForceResolve", // Name
                                                    "forceResolve", // Rest Name
                                                    typeof(string),
                                                    _VersionMeta.Version102j, // Version introduced
                                                    AciPropertyMeta.AccessType.ReadOnly,
                                                    null, // Default Min Value

                                                    null, // Max Value, use right most bound
                                                    null,// Regex
                                                    new string[]{"defaultValue", "false", "no", "true", "yes"}, // Named values
                                                    new string[]{"0-4294967295"} // Range values
                                                );

        /// <summary>
        /// Six named values and no pattern; the attribute is ReadOnly like most entries here.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                                                    "LcOwn", // Name
                                                    "lcOwn", // Rest Name
                                                    typeof(string),
                                                    _VersionMeta.Version102j, // Version introduced
                                                    AciPropertyMeta.AccessType.ReadOnly,
                                                    null, // Default Min Value

                                                    null, // Max Value, use right most bound
                                                    null,// Regex
                                                    new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, // Named values
                                                    new string[]{"0-4294967295"} // Range values
                                                );

        /// <summary>
        /// The pattern has no ^ or $ anchors, so it only describes the timestamp shape and does not
        /// by itself exclude extra text around it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                                                    "ModTs", // Name
                                                    "modTs", // Rest Name
                                                    typeof(string),
                                                    _VersionMeta.Version102j, // Version introduced
                                                    AciPropertyMeta.AccessType.ReadOnly,
                                                    null, // Default Min Value

                                                    null, // Max Value, use right most bound
                                                    @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", // Regex
                                                    new string[]{"defaultValue", "never"}, // Named values
                                                    new string[]{"0-4294967295"} // Range values
                                                );

        /// <summary>
        /// Same shape as DnMeta: ReadOnly, bounds 0 and 256, no pattern or named values.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
                        "MonPolDn", // Name
                        "monPolDn", // Rest Name
                        typeof(string),
                        _VersionMeta.Version102j, // Version introduced
                        AciPropertyMeta.AccessType.ReadOnly,0,256,
                        null,// Regex
                        new string[]{}, // Named values
                        new string[]{"0-4294967295"} // Range values
        );

        /// <summary>
        /// Four named values, null bounds, ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
                                                    "RType", // Name
                                                    "rType", // Rest Name
                                                    typeof(string),
                                                    _VersionMeta.Version102j, // Version introduced
                                                    AciPropertyMeta.AccessType.ReadOnly,
                                                    null, // Default Min Value

                                                    null, // Max Value, use right most bound
                                                    null,// Regex
                                                    new string[]{"defaultValue", "local", "mo", "service"}, // Named values
                                                    new string[]{"0-4294967295"} // Range values
                                                );

        /// <summary>
        /// Describes rn with the same bounds as dn, even though rn can be derived from dn during
        /// load and write.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                        "Rn", // Name
                        "rn", // Rest Name
                        typeof(string),
                        _VersionMeta.Version102j, // Version introduced
                        AciPropertyMeta.AccessType.ReadOnly,0,256,
                        null,// Regex
                        new string[]{}, // Named values
                        new string[]{"0-4294967295"} // Range values
        );

        /// <summary>
        /// Five named values describing the relation's state.
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
                                                    "State", // Name
                                                    "state", // Rest Name
                                                    typeof(string),
                                                    _VersionMeta.Version102j, // Version introduced
                                                    AciPropertyMeta.AccessType.ReadOnly,
                                                    null, // Default Min Value

                                                    null, // Max Value, use right most bound
                                                    null,// Regex
                                                    new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, // Named values
                                                    new string[]{"0-4294967295"} // Range values
                                                );

        /// <summary>
        /// Four named values, listed with default-target before defaultValue.
        /// </summary>
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
                                                    "StateQual", // Name
                                                    "stateQual", // Rest Name
                                                    typeof(string),
                                                    _VersionMeta.Version102j, // Version introduced
                                                    AciPropertyMeta.AccessType.ReadOnly,
                                                    null, // Default Min Value

                                                    null, // Max Value, use right most bound
                                                    null,// Regex
                                                    new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, // Named values
                                                    new string[]{"0-4294967295"} // Range values
                                                );

        /// <summary>
        /// One of the two ReadWrite entries; the pattern accepts up to three of created, modified
        /// and deleted joined by commas, such as created,modified, and, having no anchors, it also
        /// matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                                                    "Status", // Name
                                                    "status", // Rest Name
                                                    typeof(string),
                                                    _VersionMeta.Version102j, // Version introduced
                                                    AciPropertyMeta.AccessType.ReadWrite,
                                                    null, // Default Min Value

                                                    null, // Max Value, use right most bound
                                                    @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", // Regex
                                                    new string[]{}, // Named values
                                                    new string[]{"0-4294967295"} // Range values
                                                );

        /// <summary>
        /// The named value dhcpRelayP is the only class name this entry lists besides defaultValue
        /// and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
                                                    "TCl", // Name
                                                    "tCl", // Rest Name
                                                    typeof(string),
                                                    _VersionMeta.Version102j, // Version introduced
                                                    AciPropertyMeta.AccessType.ReadOnly,
                                                    null, // Default Min Value

                                                    null, // Max Value, use right most bound
                                                    null,// Regex
                                                    new string[]{"defaultValue", "dhcpRelayP", "unspecified"}, // Named values
                                                    new string[]{"0-4294967295"} // Range values
                                                );

        /// <summary>
        /// Bounds 0 and 256 with no pattern, the same shape as DnMeta.
        /// </summary>
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta(
                        "TContextDn", // Name
                        "tContextDn", // Rest Name
                        typeof(string),
                        _VersionMeta.Version102j, // Version introduced
                        AciPropertyMeta.AccessType.ReadOnly,0,256,
                        null,// Regex
                        new string[]{}, // Named values
                        new string[]{"0-4294967295"} // Range values
        );

        /// <summary>
        /// ReadOnly here, with bounds 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
                        "TDn", // Name
                        "tDn", // Rest Name
                        typeof(string),
                        _VersionMeta.Version102j, // Version introduced
                        AciPropertyMeta.AccessType.ReadOnly,0,256,
                        null,// Regex
                        new string[]{}, // Named values
                        new string[]{"0-4294967295"} // Range values
        );

        /// <summary>
        /// Upper bound 512, double that of the other bounded entries.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta(
                        "TRn", // Name
                        "tRn", // Rest Name
                        typeof(string),
                        _VersionMeta.Version102j, // Version introduced
                        AciPropertyMeta.AccessType.ReadOnly,0,512,
                        null,// Regex
                        new string[]{}, // Named values
                        new string[]{"0-4294967295"} // Range values
        );

        /// <summary>
        /// Same four named values, all, defaultValue, mo and name, with null bounds.
        /// </summary>
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
                                                    "TType", // Name
                                                    "tType", // Rest Name
                                                    typeof(string),
                                                    _VersionMeta.Version102j, // Version introduced
                                                    AciPropertyMeta.AccessType.ReadOnly,
                                                    null, // Default Min Value

                                                    null, // Max Value, use right most bound
                                                    null,// Regex
                                                    new string[]{"all", "defaultValue", "mo", "name"}, // Named values
                                                    new string[]{"0-4294967295"} // Range values
                                                );

        /// <summary>
        /// ReadWrite, with a pattern limiting the name to 64 characters from a fixed set; the empty
        /// string also fits since the count starts at zero.
        /// </summary>
        public static readonly AciPropertyMeta TnDhcpRelayPNameMeta = new AciPropertyMeta(
                                                    "TnDhcpRelayPName", // Name
                                                    "tnDhcpRelayPName", // Rest Name
                                                    typeof(string),
                                                    _VersionMeta.Version102j, // Version introduced
                                                    AciPropertyMeta.AccessType.ReadWrite,
                                                    null, // Default Min Value

                                                    null, // Max Value, use right most bound
                                                    @"[\-\.:_a-zA-Z0-9]{0,64}", // Regex
                                                    new string[]{}, // Named values
                                                    new string[]{"0-4294967295"} // Range values
                                                );

        /// <summary>
        /// Ties the class to the tag dhcpRsLblDefToRelayP, which is also WriteXml's default element
        /// name, and to the relative name rsLblDefToRelayP; it lists the three child classes from
        /// the class header, the admin privilege and sixteen property entries, with childAction
        /// having no entry of its own.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                                "DhcpRsLblDefToRelayP", // MoClassName
                                "dhcpRsLblDefToRelayP", // Rn
                                "rsLblDefToRelayP", // ManagedObject RN
                                _VersionMeta.Version102j, // Version introduced
                                AciMoMeta.AccessType.OutputOnly,
                                new string[] {
                                    "FaultCounts",
                                    "FaultInst",
                                    "HealthInst" },

                                new string[]{"admin"},
                                new AciPropertyMeta[] {
                                    DnMeta,
                                    ForceResolveMeta,
                                    LcOwnMeta,
                                    ModTsMeta,
                                    MonPolDnMeta,
                                    RTypeMeta,
                                    RnMeta,
                                    StateMeta,
                                    StateQualMeta,
                                    StatusMeta,
                                    TClMeta,
                                    TContextDnMeta,
                                    TDnMeta,
                                    TRnMeta,
                                    TTypeMeta,
                                    TnDhcpRelayPNameMeta
                                }
        );

        #endregion Fields


        #region Fields Management

        /// <summary>
        /// Each field holds its attribute's text exactly as read, with no conversion to bool, enum
        /// or time, and stays null until LoadFromXml meets that attribute.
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
        private string tnDhcpRelayPName;

        /// <summary>
        /// The only value MarkDirty ever stores in dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;


        #endregion
    }
}
