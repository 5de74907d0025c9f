using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    // This class is for FvRsNodePortAtt
    public class FvRsNodePortAtt : ManagedObject
    {
        /// <summary>
        /// Every field except tDn is filled only by LoadFromXml. tDn can also come from the naming
        /// constructor. No property here has a setter, so nothing a caller assigns changes
        /// dirtyMask0.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string instrImedcy;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tSKey;
        private string tType;

        // This constant is for MASK for 0th property of the element
        private const uint FLD_MASK0 = 0xF;
        /// <summary>
        /// This list repeats the privileges passed to Meta below. Keep the two equal when either
        /// one changes.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", };

        // This constructor creates an empty Managed Object
        public FvRsNodePortAtt() { }


        // This method is used to create a Managed Object under parent and add it to its child list
        public FvRsNodePortAtt(ManagedObject pMo)
        {
            // The parent is set before this object joins the parent's child list. A null pMo ends
            // in a NullReferenceException at the AddManagedObject call at the latest.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        // This method is used to create a Managed Object under parent and add it to its child list, also will set the RN property
        public FvRsNodePortAtt(ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            // tDn is assigned after the object is attached to pMo, so any RN built during
            // attachment sees a null tDn. MakeRn wraps the value in brackets: tDn
            // "topology/pod-1/paths-101/pathep-[eth1/1]" gives
            // "rsnodePortAtt-[topology/pod-1/paths-101/pathep-[eth1/1]]".
            this.tDn = tDn;
        }


        // This method is used to mark the whole MO as dirty
        public override void MarkDirty()
        {
            // 0xF sets bits 0 to 3 at once and replaces the whole mask instead of adding to it.
            dirtyMask0 = FLD_MASK0;
        }


        // Access Property ChildAction for FvRsNodePortAtt
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        // Access Property ForceResolve for FvRsNodePortAtt

        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }

        // Access Property InstrImedcy for FvRsNodePortAtt

        public string InstrImedcy
        {
            get
            {
                return instrImedcy;
            }
        }

        // Access Property LcOwn for FvRsNodePortAtt

        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        // Access Property ModTs for FvRsNodePortAtt

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        // Access Property MonPolDn for FvRsNodePortAtt

        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        // Access Property RType for FvRsNodePortAtt

        public string RType
        {
            get
            {
                return rType;
            }
        }

        // Access Property State for FvRsNodePortAtt

        public string State
        {
            get
            {
                return state;
            }
        }

        // Access Property StateQual for FvRsNodePortAtt

        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }

        // Access Property TCl for FvRsNodePortAtt

        public string TCl
        {
            get
            {
                return tCl;
            }
        }

        // Access Property TDn for FvRsNodePortAtt

        public string TDn
        {
            get
            {
                return tDn;
            }
        }

        // Access Property TSKey for FvRsNodePortAtt

        public string TSKey
        {
            get
            {
                return tSKey;
            }
        }

        // Access Property TType for FvRsNodePortAtt

        public string TType
        {
            get
            {
                return tType;
            }
        }


        // Use this method to add a child under this object
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        // Method Overridden to Write this MO's properties to the XML writer
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRsNodePortAtt", option);
        }


        // Method Overridden to Write this MO's properties to the XML writer, all of them or only the dirty ones
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even its children, so a dirty child
            // under a clean parent is left out of the output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Every attribute below is written only under WriteXmlOption.All. In Dirty mode this
            // element therefore carries no attributes, and only its children follow. A null field
            // is written as an empty attribute, because WriteAttributeString writes an empty value
            // for null.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("instrImedcy", instrImedcy);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }

            if (option == WriteXmlOption.All)
            {
                // An empty rn is derived from dn by cutting everything up to the last '/' outside
                // square brackets. Group d counts open brackets, and the conditional rejects any
                // cut while one is still open. For example,
                // "uni/tn-a/rsnodePortAtt-[topology/pod-1/paths-101/pathep-[eth1/1]]" becomes
                // "rsnodePortAtt-[topology/pod-1/paths-101/pathep-[eth1/1]]". A dn with no '/'
                // outside brackets is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? (Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tSKey", tSKey);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }


            // Children must come after all attributes, because XmlWriter rejects an attribute once
            // child content has been written.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        // Method Overridden to read this MO's properties from the XML obtained from APICs


        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            SetHandle(Acihandle);

            // IsEmptyElement has to be read while the reader is still on the element. After
            // MoveToNextAttribute it sits on an attribute node and reports false.
            bool IsEmpty = r.IsEmptyElement;
            while (r.MoveToNextAttribute())
            {
                // Any exception in a case is caught. For example, Add throws when a key is already
                // present. The value then goes into xtraProperty through the indexer, which
                // overwrites, so the last value for a key wins.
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
                        case "instrImedcy":
                            instrImedcy = r.Value;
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
                        case "rn":
                            // An empty rn is derived from dn only if dn came earlier in the
                            // attribute order. If rn comes first, dn is still unset and the empty
                            // value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? (Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : r.Value;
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
                        case "tSKey":
                            tSKey = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;

                        default:
                            // Attributes without a case here are kept under a key passed through
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has neither children nor an end element, so reading on would
            // consume the parent's following nodes.
            if (IsEmpty)
            {
                return;
            }
            // The first Read moves from the last attribute into the element's content.
            while (r.Read())
            {
                // if it is the end element, means we have completed reading this MO
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // This depends on each child returning at its own end element, as this method
                    // does. The next EndElement seen here then closes this object.
                    return;
                }
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The child is added to the list before it loads, so it stays in the list even if
                // its loading throws.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }


        // This method will create the URL (RN) for this MO
        public override string MakeRn()
        {
            // The brackets keep the '/' characters inside tDn from being taken as RN separators by
            // the rn derivation in WriteXml and LoadFromXml.
            return string.Format("rsnodePortAtt-[{0}]", tDn);
        }


        // This method will create the Dn (full distinguished name) for this MO
        public string MakePDn()
        {
            return (string.Format("None"));
        }


        // Property Meta information for FvRsNodePortAtt.Dn

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsNodePortAtt.ForceResolve

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsNodePortAtt.InstrImedcy

        public static readonly AciPropertyMeta InstrImedcyMeta = new AciPropertyMeta("InstrImedcy", "instrImedcy", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "immediate", "lazy" }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsNodePortAtt.LcOwn

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsNodePortAtt.ModTs

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] { "defaultValue", "never" }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsNodePortAtt.MonPolDn

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsNodePortAtt.RType

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsNodePortAtt.Rn

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsNodePortAtt.State

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsNodePortAtt.StateQual

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsNodePortAtt.Status

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsNodePortAtt.TCl

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "cnwAggrIf", "cnwPhysIf", "defaultValue", "l1EthIf", "l1PhysIf", "pcAggrIf", "unspecified" }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsNodePortAtt.TDn

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsNodePortAtt.TSKey

        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsNodePortAtt.TType

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });


        // Property Meta information for FvRsNodePortAtt class
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsNodePortAtt", "fvRsNodePortAtt", "rsnodePortAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[] { "FaultCounts", "FvCompIssues", "FvNwIssues", "FvStorageIssues", "HealthInst" }, new[] { "admin" }, new[] { DnMeta, ForceResolveMeta, InstrImedcyMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta });

    }
}
