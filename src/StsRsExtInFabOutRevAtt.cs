namespace Calranex.Aci
{
    /// <summary>
    ///Resolved Deployment Infra Vxlan Configuration Object
    ///A mo::CrtdRelM object, with the following properties:
    ///Target relation state.
    ///A relation can be in unformed state denoting the near end has not been resolved yet.  A near end is resolved when the  determination of the MO class name and MO key on the far end is resolved based on the target  name and naming properties. The relation moves from unformed to formed state when it is resolved  successfully. Resolution can fail if the target is not found or if the target object type without  the name resolution mechanism not being provided.  Defining the behavior during the "unformed" state without the specification of the "state-qualifier"  is the default behavior. The designer can add this qualifier state-qualifier "none" to confirm  that default behavior is expected.   formed                   - The relation is formed between the source and  the target object.
    ///unformed                 - The relation is not formed between the  source and the target object.
    ///invalid-target           - The target MO has been found but of the wrong  MO class.
    ///missing-target           - The target MO has not been found as an MO  matching the target class.   Provide state-qualifier to fine tune the unformed state.
    ///Target resolution state qualifier.
    ///Determines the ending state of a relation without any further human input.  By default, a relation will remain in an unformed state until the target MO appears. In this scenario where  the user wants to run a config that forms a relation to an MO that does not yet exist, the default behavior will not work.  The designer can set the behavior to indicate that on not finding the target, route to the base MO and indicate that as  the end point. Normally this is the common name for the object (like default) or the tenant in which it is found. Normally  this is done for objects that assume that name if no other is explicitly specified.   default-target          - The relation has been formed to a default target.
    ///mismatch-target         - The relation has not been formed because of a  mismatch in the target. Think relation being established to  a target name and now the user is setting it to a different target  name.  The relation is now "undetermined".
    ///none                    - No such state qualifier
    ///outside-tenants         - The relation has been successfully formed to  targets outside the tenant hierarchy.
    ///action that adds,modifieds,or removes a managed object.
    ///lifecycleOwner.
    ///resolutionType.
    ///targetClass.
    /// 
    ///This class has the following properties:<ul>
    ///<li><para>Dn - This attribute identifies a distringuished name that uniquely identifies an object  in the Managed Information Tree (MIT). For example:
    ///sys/ch/bslot-[6]/card/p-[5]/hd-[3] identifies the third hard disk of fifth plugable device that  is inserted into the sixth backplane slot of a chassis. The chassis has a ID 'sys'    PKey: dn [None]</para>
    ///<para> *  Type: string</para>
    ///<para> *  Range: [0-4294967295]</para></li>
    ///<li><para>ForceResolve - If true, the relation evaluation is forced, regardless of the existing active relations. For example,  if one configures a relation to a target MO that is no longer present, and the relation is already formed (active)  due to prior configurations, setting this flag will cause the relation to be reevaluated. If the target MO is no longer  present, the relation will transition to an unformed state. This flag is automatically turned off upon performing the  relation reevaluation.</para>
    ///<para> * Constants are:</para>
    ///<para> *  "defaultValue" represents 0 ,</para>
    ///<para> *  "false" represents 0 ,</para>
    ///<para> *  "no" represents 0 ,</para>
    ///<para> *  "true" represents 1 ,</para>
    ///<para> *  "yes" represents 1</para>
    ///<para> *  Type: string</para>
    ///<para> *  Range: [0-4294967295]</para></li>
    ///<li><para>LcOwn - A value that indicates the relationship between the object and its origins. This attribute will have one of the  following values:  local - The local MO instance is the owner.  implicit - An implicit infra MO instance is the owner.  policy - The policy server is the owner.  replica - A replica of an external MO is the owner.  resolveOnBehalf - The policy resolution is performed on behalf of a MO.
    ///<para> * Constants are:</para>
    ///<para> *  "defaultValue" represents 0 ,</para>
    ///<para> *  "implicit" represents 1 ,</para>
    ///<para> *  "local" represents 2 ,</para>
    ///<para> *  "policy" represents 4 ,</para>
    ///<para> *  "replica" represents 8 ,</para>
    ///<para> *  "resolveOnBehalf" represents 10</para>
    ///<para> *  Type: string</para>
    ///<para> *  Range: [0-4294967295]</para></li>
    ///<li><para>ModTs - A value that specifies the time of the last configuration modification.</para>
    ///<para> * Constants are:</para>
    ///<para> *  "defaultValue" represents 0 ,</para>
    ///<para> *  "never" represents 0</para>
    ///<para> *  Type: string</para>
    ///<para> *  Range: [0-4294967295]</para></li>
    ///<li><para>RType - Source relation type.</para>
    ///<para> * Constants are:</para>
    ///<para> *  "defaultValue" represents 0 ,</para>
    ///<para> *  "local" represents 2 ,</para>
    ///<para> *  "mo" represents 4 ,</para>
    ///<para> *  "service" represents 8</para>
    ///<para> *  Type: string</para>
    ///<para> *  Range: [0-4294967295]</para></li>
    ///<li><para>Rn - Relation Target Class. Source class that is defining the relation. For example, "ctx" of fv:RsCtx.  The naming rule of the parent object is enough to uniquely identify the child object  PKey: rn [None]</para>
    ///<para> *  Type: string</para>
    ///<para> *  Range: [0-4294967295]</para></li>
    ///<li><para>State - Target relation state.  A relation can be in unformed state denoting the near end has not been resolved yet.  A near end is resolved when the  determination of the MO class name and MO key on the far end is resolved based on the target  name and naming properties. The relation moves from unformed to formed state when it is resolved  successfully. Resolution can fail if the target is not found or if the target object type without  the name resolution mechanism not being provided.  Defining the behavior during the "unformed" state without the specification of the "state-qualifier"  is the default behavior. The designer can add this qualifier state-qualifier "none" to confirm  that default behavior is expected.   formed                   - The relation is formed between the source and  the target object.
    ///unformed                 - The relation is not formed between the  source and the target object.
    ///invalid-target           - The target MO has been found but of the wrong  MO class.
    ///missing-target           - The target MO has not been found as an MO  matching the target class.   Provide state-qualifier to fine tune the unformed state.
    ///<para> * Constants are:</para>
    ///<para> *  "defaultValue" represents 0 ,</para>
    ///<para> *  "formed" represents 5 ,</para>
    ///<para> *  "invalid-target" represents 4 ,</para>
    ///<para> *  "missing-target" represents 3 ,</para>
    ///<para> *  "unformed" represents 1</para>
    ///<para> *  Type: string</para>
    ///<para> *  Range: [0-4294967295]</para></li>
    ///<li><para>StateQual - Target resolution state qualifier.  Determines the ending state of a relation without any further human input.  By default, a relation will remain in an unformed state until the target MO appears. In this scenario where  the user wants to run a config that forms a relation to an MO that does not yet exist, the default behavior will not work.  The designer can set the behavior to indicate that on not finding the target, route to the base MO and indicate that as  the end point. Normally this is the common name for the object (like default) or the tenant in which it is found. Normally  this is done for objects that assume that name if no other is explicitly specified.   default-target          - The relation has been formed to a default target.
    ///mismatch-target         - The relation has not been formed because of a  mismatch in the target. Think relation being established to  a target name and now the user is setting it to a different target  name.  The relation is now "undetermined".
    ///none                    - No such state qualifier
    ///outside-tenants         - The relation has been successfully formed to  targets outside the tenant hierarchy.
    ///<para> * Constants are:</para>
    ///<para> *  "default-target" represents 2 ,</para>
    ///<para> *  "defaultValue" represents 0 ,</para>
    ///<para> *  "mismatch-target" represents 1 ,</para>
    ///<para> *  "none" represents 3</para>
    ///<para> *  Type: string</para>
    ///<para> *  Range: [0-4294967295]</para></li>
    ///<li><para>Status - The upd status. Some of the possible values are:  created,modified,deleted,config_stmtimpossible to apply,config_failed_hw,config_failed_fid_ext,config_failed_fib_emb,config_failed_hif,config_failed_memory,config_failed_fcoe_client,config_applied_warning,config_invalid_warning,config_failed_batching,config_failed_temp_unavailable,config_failed_io,config_validated_warning,config_failed_system_mem,sfp_pc_inconsistent,suspended_due_to_vpc,suspended_due_to_minlinks,suspended_due_to_capability,config_failed_portreg_error,config_failed_hw_tcam,channel_full,config_failed_missing_hw_config,config_failed_missing_cmd_ref,pending_fex_offline,pending_fex_downoad,pending_fex_config,sfp_invalid,max_cap_exceeded,max-logical-ports-exceeded,port_flap_err_disable,config_failed_cfg_hw,failed_port_in_failed_portchannel,duplicate boot-id,vlan-over-cap,flex-slice pg not found,flex-slice vpc not cfgd,flex-slice max-pc cnt exceeded,flex-slice max local psn exceeded,flex-slice max-pc cnt exceeded for idx,module-pwr-not-on,max-uplinks-exceeded</para>
    ///<para> *  Type: string</para>
    ///<para> *  Range: [0-4294967295]</para></li>
    ///<li><para>TCl - Target Class. The class name of the target object to which the relationship applies.  PKey: tCl [None]</para>
    ///<para> * Constants are:</para>
    ///<para> *  "defaultValue" represents 0 ,</para>
    ///<para> *  "stsFabOutRev" represents 110364 ,</para>
    ///<para> *  "unspecified" represents 0</para>
    ///<para> *  Type: string</para>
    ///<para> *  Range: [0-4294967295]</para></li>
    ///<li><para>TDn - The distinguished name of the target MO.</para>
    ///<para> *  Type: string</para>
    ///<para> *  Range: [0-4294967295]</para></li>
    ///<li><para>TType - Target type. Whether the relation applies to an explicitly identified target or whether the target must be resolved by name. If the target object type is not set, the relationship shall be considered targeted by name.</para>
    ///<para> * Constants are:</para>
    ///<para> *  "all" represents 0 ,</para>
    ///<para> *  "defaultValue" represents 0 ,</para>
    ///<para> *  "mo" represents 1 ,</para>
    ///<para> *  "name" represents 2</para>
    ///<para> *  Type: string</para>
    ///<para> *  Range: [0-4294967295]</para></li>
    ///</ul>
    ///<para>Usage</para>
    ///<para>Fabric Administrators and System Administrators can read information about relations.</para>
    ///</summary>
    public class StsRsExtInFabOutRevAtt : ManagedObject
    {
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
        private const uint FLD_MASK0 = 0x0fu;

        /// <summary>
        /// This holds a single empty entry, so the list is never empty, even though no named
        /// privilege is given.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "",
        };

        public StsRsExtInFabOutRevAtt()
        {
        }

        public StsRsExtInFabOutRevAtt(ManagedObject pMo)
        {
            // The parent link is set first, then the object adds itself to the parent's children,
            // so creating it with a parent is enough to place it in the tree.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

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

        public string TDn
        {
            get
            {
                return tDn;
            }
        }

        public string TType
        {
            get
            {
                return tType;
            }
        }

        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException if mo is a ManagedObject that does not derive
            // from AciBase.
            child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The XML element name must match the class name that ClassFactory resolves on load,
            // or records written here will not read back.
            WriteXml(w, "stsRsExtInFabOutRevAtt", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element,
            // so its children are skipped too.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute is written only when option is All. In Dirty mode a changed object
            // is written as a bare element carrying just its children, because no attribute of
            // this class is sent as a change.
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
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", rType);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
                w.WriteAttributeString("tType", tType);
            }

            // Children are written inside this element, before the end tag, and they get the same
            // option, so each one applies its own dirty check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
            // attribute. A self-closing element has no children and no end tag, so reading on
            // would consume the siblings that follow.
            var c = r.IsEmptyElement;
            SetHandle(Acihandle);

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
                            // Same fallback as on write: an empty rn attribute is rebuilt from dn,
                            // but only if dn was read first. Attribute order in the XML therefore
                            // matters; if rn comes before dn, the fallback finds no dn and stores
                            // the empty value.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        default:
                            // Attributes this class does not model are kept rather than dropped,
                            // keyed by their name with the first letter upper-cased, so they stay
                            // readable after a load.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // A failing assignment lands the attribute in xtraProperty instead of aborting
                    // the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // Stops here for a self-closing element; the child loop below would otherwise run past
            // this element into content that belongs to the parent.
            if (c)
            {
                return;
            }

            while (r.Read())
            {
                // The first end tag reached at this level closes this element. Each child's own
                // LoadFromXml is expected to consume its own end tag, so the loop only sees this
                // one.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    break;
                }

                // Text, whitespace and comments between child elements are skipped; only elements
                // become child records.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // The element name selects the concrete child class, and the child is added before
                // it loads itself, so it stays in the list even if its load throws.
                AciBase v = ClassFactory.CreateObject(r.Name);
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // Always returns the fixed text "None"; no parent DN is built from this object's
            // properties.
            return string.Format("None");
        }

        /// <summary>
        /// The 0 and 256 look like the length limits for the string. The final array is the numeric
        /// range that the class comment repeats for every property.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new [] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new [] { "defaultValue", "false", "no", "true", "yes" }, new [] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new [] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new [] { "0-4294967295" });
        /// <summary>
        /// Expected timestamp form, for example 2020-01-31T23:59:59.123+05:30. The milliseconds and
        /// the offset are optional. The pattern has no anchors, so on its own it also matches
        /// inside a longer string. The value "never" is among the allowed constants.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new [] { "defaultValue", "never" }, new [] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new [] { "defaultValue", "local", "mo", "service" }, new [] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new [] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new [] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new [] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new [] { "default-target", "defaultValue", "mismatch-target", "none" }, new [] { "0-4294967295" });
        /// <summary>
        /// Status is a comma-separated list of up to three of created, modified and deleted, for
        /// example "created,modified". The pattern also matches an empty string. Status and TDn are
        /// the only properties here marked ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new [] { "0-4294967295" });
        /// <summary>
        /// TCl allows only stsFabOutRev apart from the default and unspecified, so the relation
        /// always points at that single class.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new [] { "defaultValue", "stsFabOutRev", "unspecified" }, new [] { "0-4294967295" });
        /// <summary>
        /// TDn is ReadWrite with a length of 0 to 256, yet this class gives it only a getter. Its
        /// value comes from LoadFromXml or from the base class.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new [] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new [] { "all", "defaultValue", "mo", "name" }, new [] { "0-4294967295" });

        /// <summary>
        ///Meta Information about the class StsRsExtInFabOutRevAtt (stsRsExtInFabOutRevAtt).
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("StsRsExtInFabOutRevAtt", "stsRsExtInFabOutRevAtt", "rsextInFabOutRevAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new []{ "", }, new [] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
    }
}
