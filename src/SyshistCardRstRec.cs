/*
 * Models a syshistCardRstRec record whose fields are filled only from XML and exposed through
 * getters alone. LoadFromXml copies the known attributes into private fields, keeps any others in
 * xtraProperty, and builds child objects recursively through ClassFactory. WriteXml in All mode
 * writes every named attribute and then the children. In Dirty mode it writes no attributes at
 * all, only the element wrapped around the children written in Dirty mode, and only when the
 * object reports itself dirty. MakeRn builds the relative name from ts, following the rstrec-{ts}
 * pattern in Meta.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    public class SyshistCardRstRec : ManagedObject
    {
        public SyshistCardRstRec()
        {
        }

        /// <summary>
        /// Links the new object to its parent both ways: the parent reference is set, then the
        /// parent's list gains this object.
        /// </summary>
        public SyshistCardRstRec(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        public override void MarkDirty()
        {
            // FLD_MASK0 here is 0xf, bits 0-3. This class has no setters of its own, so no higher
            // bits exist, and its WriteXml tests none of these bits.
            dirtyMask0 = FLD_MASK0;
        }  
        
        /// <summary>
        /// None of the fields below has a setter, so LoadFromXml is the only code here that assigns
        /// them.
        /// </summary>
        private string childAction;

        private string modTs;

        private string reason;

        private string reasonQual;

        private string ts;

        private string ver;

        /// <summary>
        /// Matches the two privileges listed in the Meta descriptor below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
            "ops",
            };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        
        /// <summary>
        /// Same timestamp form as the Ts pattern: year-month-day, T, time, an optional three-digit
        /// fraction and an optional +hh:mm offset. The values defaultValue and never are listed as
        /// well.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never" }, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists the allowed reason values. LoadFromXml stores the reason attribute as read,
        /// without checking it against this list.
        /// </summary>
        public static readonly AciPropertyMeta ReasonMeta = new AciPropertyMeta("Reason", "reason", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "asic","bad-bus-volt","bad-intermediate-bus-volt","bad-volt","boot-err","bootflash-corrupt","card-incompat","chassis-rst","clock","clock-switchover","decommissioned","deep-sleep","dme-clean-config-reset","eem-pwr-dwn","ejector","eobc","epc-fail","epld","epld-upg-nw-crd-mode","ha-reset","ha-switchover","halt","hw","idprom-err","incompat-config","ins-seq-fail-pwr-dwn","installer","insufficient-resource","issu-restart","klm-fail","last-fc-down","lcm-async-notice-fail","lcm-boot-srg-timeout","lcm-coredump","lcm-disruptive-upg","lcm-ha-restart","lcm-haswitchover-done","lcm-hitfull-img-check","lcm-hitless-mod-rem","lcm-hitless-proc-notice","lcm-hitless-pwr-dwn","lcm-hitless-reg-fail","lcm-hitless-timeout","lcm-hitless-upg-fail","lcm-img-check-pwr-cycle","lcm-img-check-pwr-dwn","lcm-img-check-switch-over","lcm-img-upg-timeout","lcm-img-upgsuccess","lcm-lc-fail","lcm-lc-ins-seq-fail","lcm-lc-no-resp","lcm-lc-reg-more3","lcm-lc-reg-timeout","lcm-lc-rem","lcm-power-down","lcm-proc-notice","lcm-runtime-diag-fail","lcm-runtime-diag-timeout","lcm-save-state-fail","lcm-seeprom-timeout","lcm-srg-incompat","lcm-srg-timeout","lcm-sup-rem","lcm-switchover-fail","lcm-timeout","lcm-unknown","lcm-unknown-mod","max-bring-up-exceed","max-switchover","mgmt-app","mod-err","mod-fail","mod-fail-pwr-up","mod-pwr-cycle","netboot-err","no-bootflash","no-plugin","no-sup","outofservice","panic","pfm-power-dwn","pfm-rtime","policy-fan","policy-reset","psp","push-button","pwr-cfg","reboot","redun-channel","redundancy","reload","sigkill-fail","sprom-upd","sup-dev-err","sw-card-id-unknown","switchover-timeout","sys-cfg-dwn","sys-gen-fail","sys-health","sys-rst","sysmgr","sysmgr-timeout","temp-alaram","unknown","unknown-mod","unspecified","upg-err","usd-fail","user-switchover","watchdog" }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ReasonQualMeta = new AciPropertyMeta("ReasonQual", "reasonQual", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Ts is the naming property: both MakeRn and the rstrec-{ts} pattern in Meta build the
        /// relative name from it.
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver", "ver", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Declared OutputOnly, and no property of this class has a public setter.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("SyshistCardRstRec", "syshistCardRstRec", "rstrec-{ts}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, 
                new string[] {}, 
                new string[] {"admin","ops"}, 
                new AciPropertyMeta[] {DnMeta,ModTsMeta,ReasonMeta,ReasonQualMeta,RnMeta,StatusMeta,TsMeta,VerMeta});
        
        
        /// <summary>
        /// Has no setter: the value only arrives through LoadFromXml and only goes back out in full
        /// (non-Dirty) output.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        
        public string Reason
        {
            get
            {
                return this.reason;
            }
        }

        
        public string ReasonQual
        {
            get
            {
                return this.reasonQual;
            }
        }

        
        /// <summary>
        /// Stays null until LoadFromXml reads a ts attribute. Until then MakeRn yields rstrec- with
        /// nothing after the dash.
        /// </summary>
        public string Ts
        {
            get
            {
                return this.ts;
            }
        }

        
        public string Ver
        {
            get
            {
                return this.ver;
            }
        }

        /// <summary>
        /// Objects added here are the ones childWriteXml emits inside this element.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses the fixed element name; the overload below lets a caller choose another.
            WriteXml(w, "syshistCardRstRec", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // In Dirty mode an object that reports itself clean writes nothing, not even an empty
            // element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            
            w.WriteStartElement(localName);
            
            // Every attribute below is gated only on the option, never on a dirty bit. Dirty
            // output therefore carries none of them, only the start and end tags around the
            // children.
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("reason", this.reason);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("reasonQual", this.reasonQual);
            }
            if (option != WriteXmlOption.Dirty)
            {
                // When rn is empty but dn is known, rn is derived from dn. The regex removes the
                // longest prefix ending in a '/' outside square brackets; for example,
                // a/b/rstrec-1 gives rstrec-1. The derived text is only written; the rn field
                // itself stays empty.
                if (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))
                {
                    w.WriteAttributeString("rn", System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
                }
                else
                {
                    w.WriteAttributeString("rn", this.rn);
                }
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("ts", this.ts);
            }
            if (option != WriteXmlOption.Dirty)
            {
                w.WriteAttributeString("ver", this.ver);
            }
            // Children are written inside this element, before its end tag, with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try 
                {
                    // Known attributes are stored as read, with no parsing or checking against the
                    // property descriptors.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                        break;
                        case "dn":
                            this.dn = r.Value;
                        break;
                        case "modTs":
                            this.modTs = r.Value;
                        break;
                        case "reason":
                            this.reason = r.Value;
                        break;
                        case "reasonQual":
                            this.reasonQual = r.Value;
                        break;
                        case "rn":
                            // rn is derived from dn only if the dn attribute came earlier in the
                            // same element. If rn comes first, dn is still null and the empty
                            // value is kept.
                            if (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))
                            {
                                this.rn = System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                            }
                            else
                            {
                                this.rn = r.Value;
                            }
                        break;
                        case "status":
                            this.status = r.Value;
                        break;
                        case "ts":
                            this.ts = r.Value;
                        break;
                        case "ver":
                            this.ver = r.Value;
                        break;
                        // xtraProperty.Add throws when the same name appears twice; the catch
                        // below then overwrites the earlier entry.
                        default:
                            // Unknown attributes are kept with an upper-case first letter.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch 
                {
                    // Since no known attribute is parsed here, a repeated unknown attribute is the
                    // plain way to reach this catch. The indexer replaces the earlier value, so
                    // the last occurrence wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    continue;
                }
            }
            // A self-closing element has no content, and reading further would consume its
            // following siblings.
            if (isEmptyElement)
            {
                return;
            }

            // Reads child elements until this element's end tag. Each child's LoadFromXml must
            // leave the reader on that child's own end tag or self-closing element, as this method
            // does. That way the next EndElement seen here belongs to this element.
            while(r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name chooses which class is created.
                AciBase item = ClassFactory.CreateObject(r.Name);
                child.Add(item);
                item.LoadFromXml(r, Acihandle);
            }
        }        
        
        /// <summary>
        /// Joins the fixed prefix with ts; for example, ts T gives rstrec-T, and a null ts gives
        /// just rstrec-.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rstrec-{0}", this.ts);
        }
        
        public string MakePDn()
        {
            // Returns the fixed text None whatever the object holds.
            return string.Format("None");
        }        
        
        /// <summary>
        /// 0xf is 15, setting bits 0-3; MarkDirty copies exactly this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint) 0xf;
        
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>();
    }
}
