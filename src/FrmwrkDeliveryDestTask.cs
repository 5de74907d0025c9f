/*
 * Holds one read-only task record that is read from an XML element and written back, and is named
 * by its id. LoadFromXml copies twenty-one known attributes into fields, converting fail and runId
 * to uint and try to byte, and keeps any unknown or unparsable attribute in xtraProperty. It then
 * builds child objects through ClassFactory and loads each one recursively. WriteXml emits the
 * same twenty-one attributes in a fixed order, followed by the children through childWriteXml. The
 * static AciPropertyMeta fields, collected into Meta after them, record each property's type,
 * access kind, pattern and named values, and MakeRn forms the relative name from id alone.
 */
using System;
                                using System.Collections.Generic;
                                using System.Text.RegularExpressions;
                                using System.Xml;

                                namespace Calranex.Aci
{
        using System.ComponentModel;
	public class FrmwrkDeliveryDestTask: ManagedObject
	{
                /// <summary>
                /// All fields start at their defaults, so id is null and MakeRn returns
                /// "frmwrkDeliveryDestTask-" until an id has been loaded.
                /// </summary>
                public FrmwrkDeliveryDestTask() { }

                /// <summary>
                /// Sets the parent link first and then registers with pMo, so the parent sees a
                /// child that already points back to it. A null pMo fails, at the latest, on
                /// AddManagedObject.
                /// </summary>
                public FrmwrkDeliveryDestTask(ManagedObject pMo)
                { // for API binding
                        this.SetParentManagedObject(pMo);
                        pMo.AddManagedObject(this);
                }

                /// <summary>
                /// Overwrites dirtyMask0 with FLD_MASK0 instead of adding bits to it, so earlier
                /// mask contents are lost.
                /// </summary>
                public override void MarkDirty()
                {
                        dirtyMask0 = FLD_MASK0;
                }

                /// <summary>
                /// Unlike the other getters, this one is protected internal, so it can be read only
                /// inside the assembly or from derived types.
                /// </summary>
                protected internal string ChildAction { get { return this.childAction;  } }
                /// <summary>
                /// Exposes the loaded text unchanged; DataMeta gives data 0 and 512 where Dn gives
                /// 0 and 256.
                /// </summary>
                public string Data { get { return this.data;  } }
                public string Descr { get { return this.descr;  } }
                /// <summary>
                /// EndTs, StartTs, ModTs and Ts are kept as the raw attribute text and are never
                /// parsed as dates here; their metas only carry a timestamp pattern.
                /// </summary>
                public string EndTs { get { return this.endTs;  } }
                /// <summary>
                /// Fail is read with XmlConvert.ToUInt32, so a negative number or one above
                /// 4294967295 is not stored here and goes to xtraProperty instead.
                /// </summary>
                public uint Fail { get { return this.fail;  } }
                /// <summary>
                /// Id is the only Naming property of this class and the only value MakeRn uses.
                /// </summary>
                public string Id { get { return this.id;  } }
                /// <summary>
                /// InvErrCode, InvErrDescr and InvRslt are plain strings; their allowed values
                /// appear only in the metas below, and LoadFromXml does not check them.
                /// </summary>
                public string InvErrCode { get { return this.invErrCode;  } }
                public string InvErrDescr { get { return this.invErrDescr;  } }
                public string InvRslt { get { return this.invRslt;  } }
                public string LcOwn { get { return this.lcOwn;  } }
                public string ModTs { get { return this.modTs;  } }
                /// <summary>
                /// ODn holds a distinguished name as text; its meta gives the same 0 and 256 as Dn
                /// and Rn.
                /// </summary>
                public string ODn { get { return this.oDn;  } }
                /// <summary>
                /// OperSt is a string, and its named values, such as processing or completed, are
                /// listed in OperStMeta.
                /// </summary>
                public string OperSt { get { return this.operSt;  } }
                public string OriginMinority { get { return this.originMinority;  } }
                /// <summary>
                /// RunId goes through XmlConvert.ToUInt32 on load and XmlConvert.ToString on write,
                /// so it round-trips in invariant form.
                /// </summary>
                public uint RunId { get { return this.runId;  } }
                public string StartTs { get { return this.startTs;  } }
                public byte Try { get { return this.@try;  } }
                public string Ts { get { return this.ts;  } }
                /// <summary>
                /// Throws InvalidCastException if mo is not an AciBase; otherwise mo joins the same
                /// list that LoadFromXml fills.
                /// </summary>
                public void AddChild(ManagedObject mo)
                {
                        child.Add((AciBase)mo);
                }




#region //===== PROPERTIES =====//

                                                public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
                {
                                                        // Supplies the fixed element name
                                                        // frmwrkDeliveryDestTask to the general overload.
                                                        WriteXml(w, "frmwrkDeliveryDestTask", option);
                }
                 
                public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
                {
                        // An object that is not dirty produces no output at all under the Dirty
                        // option.
                        if (option == WriteXmlOption.Dirty && !IsDirty())
                        {
                                return;
                        }
                        // The element is opened here even under Dirty, so a dirty object writes at
                        // least an empty element holding only its children.
                        w.WriteStartElement(localName);
                        // Each attribute is written only when option is All; no other option
                        // writes any attribute of this object.
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("childAction", childAction);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("data", data);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("descr", descr);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("dn", dn);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("endTs", endTs);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("fail", XmlConvert.ToString(fail));
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("id", id);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("invErrCode", invErrCode);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("invErrDescr", invErrDescr);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("invRslt", invRslt);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("lcOwn", lcOwn);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("modTs", modTs);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("oDn", oDn);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("operSt", operSt);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("originMinority", originMinority);
                        }
                        // An empty rn is rebuilt from a non-empty dn by removing everything
                        // through the last slash outside square brackets. For example,
                        // "sys/a/frmwrkDeliveryDestTask-x" is written as rn
                        // "frmwrkDeliveryDestTask-x", while "a/b-[c/d]" gives "b-[c/d]" because
                        // the bracketed slash is kept.
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("runId", XmlConvert.ToString(runId));
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("startTs", startTs);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("status", status);
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("try", XmlConvert.ToString(@try));
                        }
                        if (option == WriteXmlOption.All)
                        {w.WriteAttributeString("ts", ts);
                        }
                        // Children come after every attribute because XmlWriter does not accept
                        // attributes once element content has begun; the option is forwarded
                        // unchanged.
                        childWriteXml(w,option);
                        w.WriteEndElement();
                }

                /// <summary>
                /// Reads this element's attributes and then its child elements, creating each child
                /// through ClassFactory. The reader ends on the element's end tag, or, for an empty
                /// element, on its last attribute or on the element itself.
                /// </summary>
                public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
                {
                        // Must be captured before moving onto the attributes, where IsEmptyElement
                        // reads false. Otherwise an empty element would make the read loop below
                        // run on into the following nodes.
                        bool isEmpty = r.IsEmptyElement;
                        // The handle is set before any attribute is parsed, so it is in place even
                        // when every attribute fails or the element is empty; the same handle is
                        // passed on to each child.
                        SetHandle(Acihandle);
                        while (r.MoveToNextAttribute())
                        {
                                try
                                {
                                        switch (r.Name)
                                        {
                                                case "childAction": childAction = r.Value; break;
                                                case "data": data = r.Value; break;
                                                case "descr": descr = r.Value; break;
                                                case "dn": dn = r.Value; break;
                                                case "endTs": endTs = r.Value; break;
                                                // Text such as "-1" or "abc" makes ToUInt32 throw,
                                                // and the catch below keeps that text in
                                                // xtraProperty while fail keeps its old value.
                                                case "fail": fail = XmlConvert.ToUInt32(r.Value); break;
                                                case "id": id = r.Value; break;
                                                case "invErrCode": invErrCode = r.Value; break;
                                                case "invErrDescr": invErrDescr = r.Value; break;
                                                case "invRslt": invRslt = r.Value; break;
                                                case "lcOwn": lcOwn = r.Value; break;
                                                case "modTs": modTs = r.Value; break;
                                                case "oDn": oDn = r.Value; break;
                                                case "operSt": operSt = r.Value; break;
                                                case "originMinority": originMinority = r.Value; break;
                                                // Works only if dn arrived earlier in the element,
                                                // as it does in WriteXml's output. With an empty rn
                                                // and no dn yet, rn is left as the empty string.
                                                case "rn": rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                                                // Same parsing rule as fail: runId must be a whole
                                                // number in 0–4294967295, or the text goes to
                                                // xtraProperty.
                                                case "runId": runId = XmlConvert.ToUInt32(r.Value); break;
                                                case "startTs": startTs = r.Value; break;
                                                case "status": status = r.Value; break;
                                                // ToByte limits try to 0–255; "256" throws
                                                // OverflowException and ends up in xtraProperty.
                                                case "try": @try = XmlConvert.ToByte(r.Value); break;
                                                case "ts": ts = r.Value; break;
                                                // Unknown attributes are kept rather than dropped.
                                                default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                                        }
                                }
                                catch
                                {
                                        // Reached for any exception raised in the switch.
                                        // Assigning through the indexer replaces an existing
                                        // entry, so a value whose Add failed in the default case
                                        // is still stored.
                                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                                }
                        }
                        // Nothing follows an empty element, so there are no children to read and
                        // no end tag to wait for.
                        if (isEmpty)
                        {
                                return;
                        }
                        // Each Read moves on by one node; anything that is neither an element nor
                        // an end tag is skipped.
                        while (r.Read())
                        {
                                // The first end tag met at this level is taken as this element's
                                // own. That holds as long as each child's LoadFromXml stops on the
                                // child's end tag, as this one does.
                                if (r.NodeType == XmlNodeType.EndElement)
                                {
                                        return;
                                }
                                if (r.NodeType == XmlNodeType.Element)
                                {
                                        // The element name selects the class that ClassFactory
                                        // creates. The child is listed before it loads, so a
                                        // partly loaded child is still kept if its load throws.
                                        AciBase v = ClassFactory.CreateObject(r.Name);
                                        child.Add(v);
                                        v.LoadFromXml(r, Acihandle);
                                }
                        }
                }

                public override string MakeRn()
                {
                        // Appends id to the fixed prefix, as in Meta's template
                        // frmwrkDeliveryDestTask-{id}; an id of "sendMonitoringMessage" gives
                        // "frmwrkDeliveryDestTask-sendMonitoringMessage".
                        return string.Format("frmwrkDeliveryDestTask-{0}", id);
                }

                public string MakePDn()
                {
                        // Always yields "None", since the format string contains no placeholders.
                        return string.Format("None");
                }

                /// <summary>
                /// Holds the single privilege admin, matching the privilege list passed to Meta.
                /// </summary>
                public static string[] AccessPrivilege = { "admin" };
                /// <summary>
                /// Data is ReadOnly and passes 0 and 512 where most properties pass null; it has no
                /// pattern and no named values.
                /// </summary>
                public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data",
                                "data",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 0,
                                             512,
null, new string[] {  }, new string[]{"0-4294967295"});
                /// <summary>
                /// Descr carries no limits of any kind: both values are null, and there is no
                /// pattern and no named values.
                /// </summary>
                public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr",
                                "descr",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 null,
                                             null,
null, new string[] {  }, new string[]{"0-4294967295"});
                /// <summary>
                /// Dn passes 0 and 256, the same pair used by ODn and Rn.
                /// </summary>
                public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn",
                                "dn",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 0,
                                             256,
null, new string[] {  }, new string[]{"0-4294967295"});
                /// <summary>
                /// EndTs uses the shared timestamp pattern (month 01–12, day 00–31, hour 00–23,
                /// optional .fff fraction and optional +hh:mm offset), and lists defaultValue and
                /// never as named values.
                /// </summary>
                public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs",
                                "endTs",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 null,
                                             null,
@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",  }, new string[]{"0-4294967295"});
                /// <summary>
                /// Fail is ReadOnly and typed uint, matching the ToUInt32 conversion in
                /// LoadFromXml.
                /// </summary>
                public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail",
                                "fail",
                                typeof(uint),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 null,
                                             null,
null, new string[] {  }, new string[]{"0-4294967295"});
                /// <summary>
                /// Id is marked Naming, which ties it to the {id} slot in Meta's rn template, and
                /// lists defaultValue, none and sendMonitoringMessage as named values.
                /// </summary>
                public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id",
                                "id",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.Naming,
                                 null,
                                             null,
null, new string[] {"defaultValue", "none", "sendMonitoringMessage",  }, new string[]{"0-4294967295"});
                /// <summary>
                /// Lists every named error code for invErrCode, from the ERR- codes through
                /// communication-error to none.
                /// </summary>
                public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode",
                                "invErrCode",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 null,
                                             null,
null, new string[] {"ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none",  }, new string[]{"0-4294967295"});
                /// <summary>
                /// InvErrDescr is free text with no limits or named values.
                /// </summary>
                public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr",
                                "invErrDescr",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 null,
                                             null,
null, new string[] {  }, new string[]{"0-4294967295"});
                /// <summary>
                /// The invRslt pattern allows a comma-separated list of up to thirty-three result
                /// names from the fixed set, such as "timeout,failure"; the pattern also matches an
                /// empty string.
                /// </summary>
                public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt",
                                "invRslt",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 null,
                                             null,
@"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[] {  }, new string[]{"0-4294967295"});
                /// <summary>
                /// Lists the same six lcOwn named values as other classes' LcOwnMeta, from
                /// defaultValue to resolveOnBehalf.
                /// </summary>
                public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn",
                                "lcOwn",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 null,
                                             null,
null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",  }, new string[]{"0-4294967295"});
                /// <summary>
                /// ModTs shares the timestamp pattern and the named values defaultValue and never
                /// with EndTs, StartTs and Ts.
                /// </summary>
                public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs",
                                "modTs",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 null,
                                             null,
@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",  }, new string[]{"0-4294967295"});
                /// <summary>
                /// ODn is a ReadOnly string with the same 0 and 256 pair as Dn.
                /// </summary>
                public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn",
                                "oDn",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 0,
                                             256,
null, new string[] {  }, new string[]{"0-4294967295"});
                /// <summary>
                /// Lists nine named values for operSt, from cancelled through suspended, including
                /// defaultValue.
                /// </summary>
                public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt",
                                "operSt",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 null,
                                             null,
null, new string[] {"cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended",  }, new string[]{"0-4294967295"});
                /// <summary>
                /// OriginMinority lists defaultValue together with the yes/no and true/false
                /// spellings as its named values.
                /// </summary>
                public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority",
                                "originMinority",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 null,
                                             null,
null, new string[] {"defaultValue", "false", "no", "true", "yes",  }, new string[]{"0-4294967295"});
                /// <summary>
                /// Rn is ReadOnly; the text written for it comes either from the field or, when
                /// that is empty, from dn.
                /// </summary>
                public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn",
                                "rn",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 0,
                                             256,
null, new string[] {  }, new string[]{"0-4294967295"});
                /// <summary>
                /// RunId is a ReadOnly uint with no pattern or named values.
                /// </summary>
                public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId",
                                "runId",
                                typeof(uint),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 null,
                                             null,
null, new string[] {  }, new string[]{"0-4294967295"});
                /// <summary>
                /// StartTs uses the same timestamp pattern and named values as EndTs.
                /// </summary>
                public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs",
                                "startTs",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 null,
                                             null,
@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",  }, new string[]{"0-4294967295"});
                /// <summary>
                /// Status is the only ReadWrite property of this class. Its pattern allows up to
                /// three of created, modified and deleted separated by commas.
                /// </summary>
                public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status",
                                "status",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadWrite,
                                 null,
                                             null,
@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[]{"0-4294967295"});
                /// <summary>
                /// Try is typed byte, although its range string, like every other entry's, reads
                /// 0-4294967295.
                /// </summary>
                public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try",
                                "try",
                                typeof(byte),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 null,
                                             null,
null, new string[] {  }, new string[]{"0-4294967295"});
                /// <summary>
                /// Ts is a ReadOnly timestamp string with the shared pattern and the named values
                /// defaultValue and never.
                /// </summary>
                public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts",
                                "ts",
                                typeof(string),
                                 _VersionMeta.Version102j,
                                 AciPropertyMeta.AccessType.ReadOnly,
                                 null,
                                             null,
@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never",  }, new string[]{"0-4294967295"});


                /// <summary>
                /// MarkDirty copies this value into dirtyMask0; it is the same value as in
                /// FrmwrkCtrlrDeliveryDest.
                /// </summary>
                private const uint FLD_MASK0  = 15U;
#endregion
                private static Dictionary<string, int> propertyIndex;

                /// <summary>
                /// Backing fields for the getters, assigned only in LoadFromXml; dn, rn and status
                /// are not declared here and come from a base type.
                /// </summary>
                private string childAction;
                private string data;
                private string descr;
                private string endTs;
                private uint fail;
                private string id;
                private string invErrCode;
                private string invErrDescr;
                private string invRslt;
                private string lcOwn;
                private string modTs;
                private string oDn;
                private string operSt;
                private string originMinority;
                private uint runId;
                private string startTs;
                private byte @try;
                private string ts;
                /// <summary>
                /// Built after every property meta because static initialisers run in textual
                /// order, so all twenty metas in the list are already non-null here. Its first
                /// string list is empty, where FrmwrkCtrlrDeliveryDest's Meta names FaultInst, and
                /// childAction has no meta even though WriteXml emits it.
                /// </summary>
                public static readonly AciMoMeta Meta = new AciMoMeta("FrmwrkDeliveryDestTask",
                                        "frmwrkDeliveryDestTask",
"frmwrkDeliveryDestTask-{id}",
                                        _VersionMeta.Version102j,
                                        AciMoMeta.AccessType.OutputOnly,
new string[] { }, new string[] { "admin", }, new AciPropertyMeta[] { DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta, InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta, OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta, TsMeta });

        }
}
