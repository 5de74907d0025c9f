/*
 * Models one tunnelRsTunnelToLooseNode record as a ManagedObject whose string fields are read from
 * XML and written back out. LoadFromXml copies known attributes into private fields and puts
 * unknown ones in xtraProperty. It then builds each nested element through ClassFactory and
 * recurses into it. WriteXml emits the same attributes and passes children on to childWriteXml.
 * Every field is private and is assigned only by LoadFromXml, except tDn, which the two-argument
 * constructor can also set, so callers can only read the values; MakeRn builds the relative name
 * from tDn, and the static metadata at the end describes each property and the class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    ///     This class relates to 'tunnelRsTunnelToLooseNode' ManagedObject.
    /// </summary>
    /// <seealso cref="Calranex.Aci.TunnelRsTunnelToLooseNode.Meta" />
    public class TunnelRsTunnelToLooseNode : ManagedObject
    {
        #region CommonProperties

        /// <summary>
        /// These are the backing fields for the getters below, and none of them has a setter.
        /// LoadFromXml copies the same-named XML attribute into each one verbatim. A field stays
        /// null when its attribute never appears.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        /// <summary>
        /// tDn is the naming value that MakeRn embeds. The two-argument constructor is the only way
        /// to set it without reading XML.
        /// </summary>
        private string tDn;
        private string tType;

        #endregion CommonProperties

        #region Constructors

        /// <summary>
        ///     Initializes a new instance of the <see cref = "TunnelRsTunnelToLooseNode" /> class.
        /// </summary>
        public TunnelRsTunnelToLooseNode() { }

        /// <summary>
        ///     Initializes a new instance of the <see cref = "TunnelRsTunnelToLooseNode" /> class.
        /// </summary>
        /// <param name="pMo">Parent ManagedObject under which this object will be contained.</param>
        public TunnelRsTunnelToLooseNode(ManagedObject pMo)
        {
            // The parent link is set before the object is handed to pMo.AddManagedObject. A null
            // pMo fails with an exception no later than that AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        ///     Initializes a new instance of the <see cref = "TunnelRsTunnelToLooseNode" /> class.
        /// </summary>
        /// <param name="pMo">Parent ManagedObject under which this object will be contained.</param>
        /// <param name = "tDn">type: Naming; Distinguished Name of the target the reference is towards,. Type: String; )</param>
        public TunnelRsTunnelToLooseNode(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is assigned only after the object has been added to the parent, so while
            // AddManagedObject runs this object's tDn is still null.
            this.tDn = tDn;
        }

        #endregion Constructors

        /// <summary>
        /// This holds the same four privilege strings as the list passed to Meta below. The two are
        /// separate arrays, so a change to one must be made in the other too. The field is public,
        /// static and not readonly, so any code can replace it or edit its elements.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3" };

        public override void MarkDirty()
        {
            // This assigns the mask rather than OR-ing into it. FLD_MASK0 is 15, so dirtyMask0
            // ends up with exactly its low four bits set and any other bits cleared.
            dirtyMask0 = (uint)((FLD_MASK0));
        }

        #region Getters

        /// <summary>
        /// Unlike the public getters, this one is protected internal. It can be read only from this
        /// assembly or from derived classes.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        /// <summary>
        ///     Gets the Force Resolve.
        /// </summary>
        public string ForceResolve
        {
            get { return forceResolve; }
        }

        /// <summary>
        ///     Gets the Local owner.
        /// </summary>
        public string LcOwn
        {
            get { return lcOwn; }
        }

        /// <summary>
        ///     Gets the modified.
        /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }

        /// <summary>
        ///     Gets the Parent Marker field.
        /// </summary>
        public string ParentSKey
        {
            get { return parentSKey; }
        }

        /// <summary>
        ///     Gets the Type.
        /// </summary>
        public string RType
        {
            get { return rType; }
        }

        /// <summary>
        ///     Gets the State.
        /// </summary>
        public string State
        {
            get { return state; }
        }

        /// <summary>
        ///     Gets the State Qualifier.
        /// </summary>
        public string StateQual
        {
            get { return stateQual; }
        }

        /// <summary>
        ///     Gets the Target Class.
        /// </summary>
        public string TCl
        {
            get { return tCl; }
        }

        /// <summary>
        ///     Gets the key property.. Type: Naming; Distinguished Name of the target the reference is towards,. Type: String; )
        /// </summary>
        public string TDn
        {
            get { return tDn; }
        }

        /// <summary>
        ///     Gets the Type.
        /// </summary>
        public string TType
        {
            get { return tType; }
        }

        #endregion Getters

        #region XMLChildren

        /// <summary>
        /// This only appends mo to the child list. The constructors call SetParentManagedObject on
        /// the new object, but this method sets no parent link for mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        #endregion XMLChildren

        #region XMLWriter

        /// <inheritdoc />
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Writes under the fixed element name tunnelRsTunnelToLooseNode by passing it to the
            // overload below with the same option.
            WriteXml(w, "tunnelRsTunnelToLooseNode", option);
        }

        /// <inheritdoc />
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With WriteXmlOption.Dirty, an object that IsDirty reports as clean writes nothing,
            // not even its children. A dirty one writes a bare element and then its children,
            // because every attribute below is written only for WriteXmlOption.All; any other
            // option value gives a bare element too.
            if ((option == WriteXmlOption.Dirty) && (IsDirty() == false)) { return; }
            w.WriteStartElement(localName);
            // Attributes are written in a fixed alphabetical order, the same order LoadFromXml
            // handles them. dn, rn and status are not declared in this class; the other attributes
            // come from its own fields.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", forceResolve); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("parentSKey", parentSKey); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rType", rType); }
            // When rn was never set, the last path segment of dn is written instead; for dn
            // "a/b/rstunnelToLooseNode-[x]" that gives "rstunnelToLooseNode-[x]".
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("state", state); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", stateQual); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("tType", tType); }
            // Children are written after all attributes and before the end tag, using the same
            // option, so the nesting matches what LoadFromXml reads back.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion XMLWriter

        #region XMLReader

        /// <inheritdoc />
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now. Once MoveToNextAttribute puts the reader on an
            // attribute, this property reports false, and a self-closing element would then send
            // the child loop into the nodes that follow the element.
            bool emptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute is matched by exact, case-sensitive name. After this loop the reader
            // sits on the last attribute, and the Read in the child loop steps from there into the
            // element's content.
            while (r.MoveToNextAttribute())
            {
                // An exception anywhere in the switch is caught, for example one from the Add call
                // in the default case. The value is then stored through the xtraProperty indexer
                // instead, so one failing attribute does not end the attribute loop.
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

                        case "parentSKey":
                            parentSKey = r.Value;
                            break;

                        case "rType":
                            rType = r.Value;
                            break;

                        case "rn":
                            // This fallback uses dn as read so far, so it applies only when the dn
                            // attribute came before an empty rn. For dn
                            // "sys/tun/rstunnelToLooseNode-[a/b]", the balanced-bracket pattern
                            // strips everything up to the last slash outside square brackets,
                            // giving "rstunnelToLooseNode-[a/b]". If dn has no such slash, the
                            // pattern does not match and rn becomes the whole of dn.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                            tDn = r.Value;
                            break;

                        case "tType":
                            tType = r.Value;
                            break;

                        // Any attribute without its own case is kept in xtraProperty, under its
                        // name with the first character upper-cased by Utils.FirstCharUpper.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }

            // A self-closing element has no content, so there is nothing more to read.
            if (emptyElement) { return; }
            while (r.Read())
            {
                // This assumes each child's LoadFromXml reads through its own end tag before
                // returning, so the first EndElement seen at this level is this element's own.
                // Text, whitespace and comment nodes are skipped.
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; }

                // ClassFactory picks the class from the element name. The cast throws
                // InvalidCastException if the created object is not an AciBase. The child is added
                // to the list before it loads, so it stays in the list even if its loading then
                // throws.
                AciBase tChild = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(tChild);
                tChild.LoadFromXml(r, Acihandle);
            }
        }

        /// <inheritdoc />
        public override string MakeRn()
        {
            // string.Format formats a null tDn as empty, so an object without tDn gives
            // "rstunnelToLooseNode-[]". tDn "topology/x" gives "rstunnelToLooseNode-[topology/x]".
            // The square brackets keep any slashes in tDn inside, which is what the rn pattern
            // above relies on.
            return string.Format("rstunnelToLooseNode-[{0}]", tDn);
        }

        public string MakePDn()
        {
            // Returns the constant text None. With no arguments, string.Format returns the format
            // string unchanged.
            return string.Format("None");
        }

        #endregion XMLReader

        #region AciMetaAndPropinfo

        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name and type and an
        /// access kind. Where given, it also carries two numbers, a pattern and a list of allowed
        /// words, and every one here ends with the range list 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern describes a year-month-dayThh:mm:ss timestamp, with an optional three-digit
        /// fraction and an optional +hh:mm offset. The words defaultValue and never are also
        /// listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite property of this class. Its pattern accepts up to three of
        /// created, modified and deleted separated by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "defaultValue", "leqptLooseNode", "unspecified" }, new string[] { "0-4294967295" });

        /// <summary>
        /// TDn is the only Naming property, and MakeRn and the name pattern in Meta are both built
        /// from it.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null,
            new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,
            new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        /// <summary>
        /// The class metadata ties the type name, the element name that WriteXml uses and the
        /// rstunnelToLooseNode-{[TDn]} pattern to thirteen property metas. These cover every
        /// attribute WriteXml writes except childAction. Its privilege list repeats
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("TunnelRsTunnelToLooseNode", "tunnelRsTunnelToLooseNode", "rstunnelToLooseNode-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3" },
            new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });

        /// <summary>
        /// MakeRn does not use this value; MarkDirty copies it into dirtyMask0, and 15 sets the
        /// lowest four bits.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15;
        private static Dictionary<string, int> propertyIndexes;

        #endregion AciMetaAndPropinfo
    }
}
