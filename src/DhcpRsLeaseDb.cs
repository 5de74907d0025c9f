/*
 * Holds one dhcpRsLeaseDb object in memory as string attributes and converts it to and from XML.
 * LoadFromXml copies known attributes into private fields, keeps unknown ones in xtraProperty, and
 * recursively loads any nested elements as child objects created through ClassFactory. WriteXml
 * writes those attributes back under the dhcpRsLeaseDb tag and then lets childWriteXml write the
 * children. The static AciPropertyMeta entries record each attribute's name, access type and
 * permitted values, and Meta combines them with five privileges and an empty child class list.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;



namespace Calranex.Aci
{
    //DhcpRsLeaseDb Managed Object

    public class DhcpRsLeaseDb : ManagedObject
    {
        #region Constructors and Initializers

        /// <summary>
        /// Creates an unattached object whose declared fields all begin as null until LoadFromXml
        /// sets them.
        /// </summary>
        public DhcpRsLeaseDb()
            : base()
        {
        }

        /// <summary>
        /// Sets the parent link and then has pMo register this object as a child, so the object is
        /// reachable from both ends; pMo must be non-null for the second call.
        /// </summary>
        public DhcpRsLeaseDb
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
        /// protected internal, unlike the other getters; it returns the childAction text last
        /// loaded, or null if that attribute never appeared.
        /// </summary>
        protected internal string ChildAction
        {
            get{
                return (
                        childAction
                ); }
        }

        /// <summary>
        /// Text as loaded; ForceResolveMeta names defaultValue, false, no, true and yes, but no
        /// conversion to bool happens here.
        /// </summary>
        public string ForceResolve
        {
            get{
                return (
                        forceResolve
                ); }
        }

        /// <summary>
        /// LcOwnMeta lists six named values, from defaultValue to resolveOnBehalf; the getter
        /// returns the stored string.
        /// </summary>
        public string LcOwn
        {
            get{
                return (
                        lcOwn
                ); }
        }

        /// <summary>
        /// The timestamp stays a string; ModTsMeta allows never, defaultValue or a date-time text
        /// of the form given by its pattern.
        /// </summary>
        public string ModTs
        {
            get{
                return (
                        modTs
                ); }
        }

        /// <summary>
        /// One of defaultValue, local, mo or service according to RTypeMeta.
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
        /// TClMeta allows defaultValue, dhcpLeaseDb and unspecified.
        /// </summary>
        public string TCl
        {
            get{
                return (
                        tCl
                ); }
        }

        /// <summary>
        /// TDnMeta marks this attribute ReadWrite, unlike the other relation attributes here,
        /// though the class exposes only this getter.
        /// </summary>
        public string TDn
        {
            get{
                return (
                        tDn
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

        #endregion

        #region Add Managed Object

        /// <summary>
        /// Appends to the child list only, casting to AciBase as LoadFromXml's children are stored;
        /// no parent link is set, unlike the parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }


        #endregion
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 rather than adding bits, so whatever mask was there
        /// before is overwritten.
        /// </summary>
        public override void MarkDirty()
        {

                this.dirtyMask0 = FLD_MASK0;

        }

        #region WriteXml functions

        /// <summary>
        /// Writes under the dhcpRsLeaseDb tag; the overload below accepts any element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            WriteXml(w, "dhcpRsLeaseDb", option);
        }

        /// <summary>
        /// Produces one element whose attributes depend on option and whose content is whatever
        /// childWriteXml writes for the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // For WriteXmlOption.Dirty an object that IsDirty reports unchanged writes nothing,
            // and its children are skipped because the method returns before childWriteXml.
            if(option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Each attribute below is guarded by WriteXmlOption.All, so any other option that gets
            // this far writes an element with no attributes of its own.
            w.WriteStartElement(localName);
                    if(option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("childAction", childAction);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            // dn, rn and status are written here even though they are not among
                            // the private fields declared at the end of this class.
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
                            w.WriteAttributeString("rType", rType);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            // An empty rn is rebuilt from dn by removing everything up to the last
                            // slash that is not inside square brackets; the group d tracks open
                            // brackets and the conditional blocks a match while one is unclosed.
                            // For a/b/rsleaseDb the result is rsleaseDb; with no such slash, dn is
                            // written as it is.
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
                            w.WriteAttributeString("tDn", tDn);
                    }
                    if(option == WriteXmlOption.All)
                    {
                            w.WriteAttributeString("tType", tType);
                    }
                // The children follow the last attribute because XmlWriter cannot add attributes
                // once child content has started.
                childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion WriteXml functions

        #region LoadXmlNode functions

        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the matching end tag, or
        /// on the last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read first because, once the reader has moved onto an attribute, IsEmptyElement no
            // longer refers to the element.
            var isEmptyElement = r.IsEmptyElement;

            // Stored before the children are created, and the same handle is passed to each of
            // them.
            SetHandle(Acihandle);

            // Each attribute is handled once in document order, so an attribute that appears twice
            // keeps its last value for the named fields.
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

                    case "rType":
                        rType = r.Value;

                        break;

                    case "rn":
                        // Falls back to dn only when dn has already been read from an earlier
                        // attribute of this element; an empty rn seen before dn stays empty.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

                        break;

                    case "state":
                        state = r.Value;

                        break;

                    case "stateQual":
                        stateQual = r.Value;

                        break;

                    case "status":
                        // status is kept for writing back out; no property in this class exposes
                        // it.
                        status = r.Value;

                        break;

                    case "tCl":
                        tCl = r.Value;

                        break;

                    case "tDn":
                        tDn = r.Value;

                        break;

                    case "tType":
                        tType = r.Value;

                        break;

                    default:
                        // Any other attribute is kept in xtraProperty under the key
                        // Utils.FirstCharUpper produces from its name, so it is not lost on load.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Writes through the indexer, so a key that already exists is overwritten
                    // instead of being added a second time.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                }

                // An empty element has no content, so the child loop is skipped.
                if (isEmptyElement) return;

                while(r.Read()) 
                {
                    // This is this element's own closing tag, since each nested element is
                    // consumed to its end by its own LoadFromXml before the loop reads again.
                    if (r.NodeType == XmlNodeType.EndElement) break;
                    // Only element nodes start a child; text, whitespace and comments are passed
                    // over.
                    if (r.NodeType != XmlNodeType.Element) continue;
                        // Meta lists no child classes for this type, yet any nested element is
                        // still turned into an object by ClassFactory according to its tag name.
                        AciBase child = ClassFactory.CreateObject(r.Name);

                        // Added before loading, so a child whose load throws is already in the
                        // list.
                        this.child.Add(child);

                        // Recursion with the same handle reads the child's whole subtree, however
                        // deep.
                        child.LoadFromXml(r, Acihandle);
                    }
            }

        #endregion LoadXmlNode function

        /// <summary>
        /// Returns the fixed text None; string.Format with no placeholders gives back its format
        /// string.
        /// </summary>
        public string MakePDn()
        {
            return (string.Format("None"
            ));
        }


        #region Fields

        /// <summary>
        /// Five privileges, the same list Meta receives through a separate array.
        /// </summary>
        public static string[] AccessPrivilege = {
            "access-protocol-l3",
            "admin",
            "fabric-protocol-l3",
            "tenant-ext-protocol-l3",
            "tenant-protocol-l3",
        };

        /// <summary>
        /// Each AciPropertyMeta records the property name, the attribute name used in XML, the
        /// type, a version constant, access type, bounds, optional pattern, named values and a
        /// range string; Dn is ReadOnly with bounds 0 and 256.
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
        /// Null bounds and five named values, the same as in the other relation classes.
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
        /// Six named values; the attribute is ReadOnly.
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
        /// The timestamp pattern carries no anchors, so on its own it does not exclude extra text
        /// around a match.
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
        /// Four named values: defaultValue, local, mo, service.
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
        /// rn shares the 0 and 256 bounds of dn, from which it may be derived.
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
        /// Five named values for the relation's state.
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
        /// Four named values, no pattern.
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
        /// ReadWrite; the unanchored pattern accepts up to three of created, modified and deleted
        /// separated by commas, for example deleted.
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
        /// Lists dhcpLeaseDb as the class name besides defaultValue and unspecified.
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
                                                    new string[]{"defaultValue", "dhcpLeaseDb", "unspecified"}, // Named values
                                                    new string[]{"0-4294967295"} // Range values
                                                );

        /// <summary>
        /// The only ReadWrite entry here apart from Status, with bounds 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
                        "TDn", // Name
                        "tDn", // Rest Name
                        typeof(string),
                        _VersionMeta.Version102j, // Version introduced
                        AciPropertyMeta.AccessType.ReadWrite,0,256,
                        null,// Regex
                        new string[]{}, // Named values
                        new string[]{"0-4294967295"} // Range values
        );

        /// <summary>
        /// Four named values, null bounds, ReadOnly.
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
        /// Links the class to the tag dhcpRsLeaseDb, matching WriteXml's default, and to the
        /// relative name rsleaseDb; it passes an empty child class list, the five privileges and
        /// twelve property entries, and childAction has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                                "DhcpRsLeaseDb", // MoClassName
                                "dhcpRsLeaseDb", // Rn
                                "rsleaseDb", // ManagedObject RN
                                _VersionMeta.Version102j, // Version introduced
                                AciMoMeta.AccessType.OutputOnly,
                                new string[] {
                                    },

                                new string[]{"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"},
                                new AciPropertyMeta[] {
                                    DnMeta,
                                    ForceResolveMeta,
                                    LcOwnMeta,
                                    ModTsMeta,
                                    RTypeMeta,
                                    RnMeta,
                                    StateMeta,
                                    StateQualMeta,
                                    StatusMeta,
                                    TClMeta,
                                    TDnMeta,
                                    TTypeMeta
                                }
        );

        #endregion Fields


        #region Fields Management

        /// <summary>
        /// Every field stores the attribute text as read, with no conversion, and is null until
        /// LoadFromXml sees that attribute.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;

        /// <summary>
        /// The single value MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;


        #endregion
    }
}
