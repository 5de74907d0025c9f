/*
 * Reads and writes one relation object as an XML element and its nested children, with a fixed
 * relative name and a target described by tDn, tSKey, tCl and tType. LoadFromXml copies the
 * current element's attributes into private string fields, keeps unknown attributes in
 * xtraProperty, then creates each nested element through ClassFactory and lets it load its own
 * subtree. WriteXml writes the same attributes under the tag l3TrSodOggrUtcTagw, derives rn from
 * dn when rn is empty, and then calls childWriteXml. Since the fields have getters only, loading
 * is the only way they receive values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci
{
    public class L3RsEncPhysRtdConf : ManagedObject
    {
        /// <summary>
        /// Each field keeps the raw attribute string unchanged and stays null until LoadFromXml
        /// reads its attribute; no constructor here sets any of them.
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
        private string tDn;
        private string tSKey;
        private string tType;
        private const uint FLD_MASK0 = 0xFu;

        /// <summary>
        /// Builds a detached object with every field null and no parent, ready to be filled by
        /// LoadFromXml.
        /// </summary>
        public L3RsEncPhysRtdConf()
        {
            }

        /// <summary>
        /// The back-reference is set first and the object is then added to the parent's list; a
        /// null pMo fails no later than the AddManagedObject call.
        /// </summary>
        public L3RsEncPhysRtdConf(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            }

        /// <summary>
        /// Assigns FLD_MASK0 to dirtyMask0 as a whole, so any bits beyond it are cleared instead of
        /// kept.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
            }

        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string ParentSKey
        {
            get
            {
                return parentSKey;
            }
        }

        public string RType
        {
            get
            {
                return rType;
            }
        }

        public string State
        {
            get
            {
                return state;
            }
        }

        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }

        public string TCl
        {
            get
            {
                return tCl;
            }
        }

        /// <summary>
        /// Meta marks TDn ReadWrite here, yet the class exposes only a getter, so its value comes
        /// from loaded XML.
        /// </summary>
        public string TDn
        {
            get
            {
                return tDn;
            }
        }

        /// <summary>
        /// tSKey is filled only from a tSKey attribute and written back under the same name.
        /// </summary>
        public string TSKey
        {
            get
            {
                return tSKey;
            }
        }

        public string TType
        {
            get
            {
                return tType;
            }
        }

        /// <summary>
        /// Adds mo to the inherited child list without giving it a parent link or calling
        /// AddManagedObject, unlike the parent constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
            }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The tag written here is the same XML name that Meta records, and the loader's
            // ClassFactory call receives the tag name as given, so writing and reading use one
            // name.
            WriteXml(w, "l3TrSodOggrUtcTagw", option);
            }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing, children included. A dirty one opens its
            // element with no attributes, since each block below requires All, and its children
            // still receive Dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty())return;
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All))
            {
                // Attributes are written in alphabetical order; a field never loaded is null,
                // which WriteAttributeString writes as an empty value.
                w.WriteAttributeString("childAction", childAction);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("dn", dn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("forceResolve", forceResolve);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("parentSKey", parentSKey);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("rType", rType);
            }

            if ((option == WriteXmlOption.All))
            {
                // An empty rn with a known dn is replaced by dn minus its longest leading part
                // that ends in a slash outside brackets, where group d tracks unclosed brackets.
                // For dn a/b-[x/y]/rsencPhysRtdConf, the cut after a/ is allowed but the slash
                // inside b-[x/y] is not, so the longest valid cut removes a/b-[x/y]/ and
                // rsencPhysRtdConf is written.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("state", state);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("stateQual", stateQual);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("status", status);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("tCl", tCl);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("tDn", tDn);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("tSKey", tSKey);
            }

            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("tType", tType);
            }

            // Nested objects are written before the end tag, so they appear inside this element in
            // child-list order.
            childWriteXml(w, option);
            w.WriteEndElement();
            }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute moves the reader off the element, since
            // IsEmptyElement is false on an attribute node.
            bool skipRead = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are taken in document order; those absent from the element leave their
            // fields as they were.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = (r.Value);
                            break;
                        case "dn":
                            dn = (r.Value);
                            break;
                        case "forceResolve":
                            forceResolve = (r.Value);
                            break;
                        case "lcOwn":
                            lcOwn = (r.Value);
                            break;
                        case "modTs":
                            modTs = (r.Value);
                            break;
                        case "parentSKey":
                            parentSKey = (r.Value);
                            break;
                        case "rType":
                            rType = (r.Value);
                            break;
                        case "rn":
                            // The dn fallback sees dn only if the dn attribute came earlier in the
                            // element; otherwise dn is still unset and the empty rn is kept.
                            rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
                            break;
                        case "state":
                            state = (r.Value);
                            break;
                        case "stateQual":
                            stateQual = (r.Value);
                            break;
                        case "status":
                            status = (r.Value);
                            break;
                        case "tCl":
                            tCl = (r.Value);
                            break;
                        case "tDn":
                            tDn = (r.Value);
                            break;
                        case "tSKey":
                            tSKey = (r.Value);
                            break;
                        case "tType":
                            tType = (r.Value);
                            break;
                        default:
                            // Attributes this class does not model are kept in xtraProperty under
                            // the key Utils.FirstCharUpper gives for the name, so they are not
                            // lost on load.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A throw from the switch falls back to the indexer, which overwrites an
                    // existing entry with the same key rather than adding a second one.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no children and no end tag, so the reader is left on its last
            // attribute, or on the element if it had none.
            if ((skipRead))return;
            // The loop ends at this element's end tag and skips nodes that are not elements. Each
            // child is added to the list first, then consumes its own subtree up to its end tag,
            // after which the next Read moves on.
            while (r.Read())
            {
                if ((r.NodeType == XmlNodeType.EndElement))break;
                if ((r.NodeType != XmlNodeType.Element))continue;
                AciBase childMo = ClassFactory.CreateObject((r.Name));
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
            }

        /// <summary>
        /// Returns the fixed text None regardless of any field.
        /// </summary>
        public string MakePDn()
        {
            return (String.Format(@"None"));
        }

        /// <summary>
        /// Lists five privilege names, the same five passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {@"access-connectivity-l3", @"admin", @"fabric-connectivity-l3", @"tenant-connectivity-l3", @"tenant-ext-connectivity-l3" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"false", @"no", @"true", @"yes" }, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{@"defaultValue", @"never" }, new string[]{@"0-4294967295"});
        /// <summary>
        /// Unlike its string length limits, parentSKey has no value pattern and no list of named
        /// values here.
        /// </summary>
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"local", @"mo", @"service" }, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"defaultValue", @"formed", @"invalid-target", @"missing-target", @"unformed" }, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"default-target", @"defaultValue", @"mismatch-target", @"none" }, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{@"0-4294967295"});
        /// <summary>
        /// Names the classes tCl may hold, alongside the named values defaultValue and unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"cnwAggrIf", @"cnwPhysIf", @"defaultValue", @"l1EthIf", @"l1PhysIf", @"pcAggrIf", @"unspecified" }, new string[]{@"0-4294967295"});
        /// <summary>
        /// TDn is ReadWrite here rather than Naming, because the rn pattern in Meta is the fixed
        /// text rsencPhysRtdConf with no slot for it.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{@"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{@"all", @"defaultValue", @"mo", @"name" }, new string[]{@"0-4294967295"});
        /// <summary>
        /// Binds the class name and the l3TrSodOggrUtcTagw tag to the fixed rn rsencPhysRtdConf,
        /// OutputOnly access, the five privileges and the fourteen property metas, whose order
        /// matches the attributes WriteXml emits.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3RsEncPhysRtdConf", "l3TrSodOggrUtcTagw", @"rsencPhysRtdConf", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{  }, new string[]{@"access-connectivity-l3", @"admin", @"fabric-connectivity-l3", @"tenant-connectivity-l3", @"tenant-ext-connectivity-l3" }, new AciPropertyMeta[]{ DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta });
    }
}
