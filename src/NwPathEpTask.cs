/*
 * Models a read-only task record in a tree of managed objects and moves it to and from XML.
 * LoadFromXml copies each XML attribute into a private field. Attributes it does not recognise, or
 * cannot parse, go into the inherited xtraProperty bag. It then builds child objects through
 * ClassFactory and loads each one recursively. WriteXml writes the same attribute names back out
 * and then hands off to the children. The static property metadata and the class-level Meta
 * describe each field's type, access and allowed values, and the rn pattern that MakeRn follows.
 */
using System;
using System.Xml;
using System.Web;

namespace Calranex.Aci
{
	/// <summary>
	/// Only getters are exposed, so these fields change only through LoadFromXml. dn, rn, status,
	/// child, xtraProperty and dirtyMask0 come from ManagedObject and are shared with it.
	/// </summary>
	public class NwPathEpTask : ManagedObject
	{
		/// <summary>
		/// MarkDirty assigns this constant directly to dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Filled only from the childAction attribute and written back by WriteXml; it has no entry
		/// in Meta's property list.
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
		/// <summary>
		/// The @ prefix is needed because try is a C# keyword; XML parsing narrows this field to a
		/// byte.
		/// </summary>
		private byte @try;
		private string ts;

		public static readonly AciPropertyMeta DataMeta = new AciPropertyMeta("Data", "data", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[0], new string[]{  @"0-4294967295"  });

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{  @"0-4294967295"  });

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{  @"0-4294967295"  });

		/// <summary>
		/// The pattern accepts a date-time such as yyyy-MM-ddTHH:mm:ss with optional three-digit
		/// milliseconds and an optional +hh:mm offset. The listed values also allow the literal
		/// never. StartTs, ModTs and Ts use the same pattern.
		/// </summary>
		public static readonly AciPropertyMeta EndTsMeta = new AciPropertyMeta("EndTs", "endTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{  @"0-4294967295"  });

		public static readonly AciPropertyMeta FailMeta = new AciPropertyMeta("Fail", "fail", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{  @"0-4294967295"  });

		/// <summary>
		/// Id is the only property with Naming access, since it is the value substituted into the
		/// nwPathEpTask-{id} rn pattern used by MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{  "defaultValue", "none", "updatePathEp", "updateProtPathEp"  }, new string[]{  @"0-4294967295"  });

		public static readonly AciPropertyMeta InvErrCodeMeta = new AciPropertyMeta("InvErrCode", "invErrCode", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  "ERR-FILTER-illegal-format", "ERR-FSM-no-such-state", "ERR-HTTP-set-error", "ERR-HTTPS-set-error", "ERR-MO-CONFIG-child-object-cant-be-configured", "ERR-MO-META-no-such-object-class", "ERR-MO-PROPERTY-no-such-property", "ERR-MO-PROPERTY-value-out-of-range", "ERR-MO-access-denied", "ERR-MO-deletion-rule-violation", "ERR-MO-duplicate-object", "ERR-MO-illegal-containment", "ERR-MO-illegal-creation", "ERR-MO-illegal-iterator-state", "ERR-MO-illegal-object-lifecycle-transition", "ERR-MO-naming-rule-violation", "ERR-MO-object-not-found", "ERR-MO-resource-allocation", "ERR-aaa-config-modify-error", "ERR-acct-realm-set-error", "ERR-add-ctrlr", "ERR-admin-passwd-set", "ERR-api", "ERR-auth-issue", "ERR-auth-realm-set-error", "ERR-authentication", "ERR-authorization-required", "ERR-connect", "ERR-create-domain", "ERR-create-keyring", "ERR-create-role", "ERR-create-user", "ERR-delete-domain", "ERR-delete-role", "ERR-delete-user", "ERR-domain-set-error", "ERR-http-initializing", "ERR-incompat-ctrlr-version", "ERR-internal-error", "ERR-invalid-args", "ERR-ldap-delete-error", "ERR-ldap-get-error", "ERR-ldap-group-modify-error", "ERR-ldap-group-set-error", "ERR-ldap-set-error", "ERR-missing-method", "ERR-modify-ctrlr-access", "ERR-modify-ctrlr-dvs-version", "ERR-modify-ctrlr-rootcont", "ERR-modify-ctrlr-scope", "ERR-modify-ctrlr-trig-inventory", "ERR-modify-domain", "ERR-modify-domain-enfpref", "ERR-modify-role", "ERR-modify-user", "ERR-modify-user-domain", "ERR-modify-user-role", "ERR-no-buf", "ERR-passwd-set-failure", "ERR-provider-group-modify-error", "ERR-provider-group-set-error", "ERR-radius-global-set-error", "ERR-radius-group-set-error", "ERR-radius-set-error", "ERR-request-timeout", "ERR-role-set-error", "ERR-secondary-node", "ERR-service-not-ready", "ERR-set-password-strength-check", "ERR-store-pre-login-banner-msg", "ERR-tacacs-enable-error", "ERR-tacacs-global-set-error", "ERR-tacacs-group-set-error", "ERR-tacacs-set-error", "ERR-user-account-expired", "ERR-user-set-error", "ERR-xml-parse-error", "communication-error", "none"  }, new string[]{  @"0-4294967295"  });

		public static readonly AciPropertyMeta InvErrDescrMeta = new AciPropertyMeta("InvErrDescr", "invErrDescr", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{  @"0-4294967295"  });

		/// <summary>
		/// The pattern allows up to 32 comma-terminated result names followed by at most one more,
		/// so a comma-separated list of up to 33 entries.
		/// </summary>
		public static readonly AciPropertyMeta InvRsltMeta = new AciPropertyMeta("InvRslt", "invRslt", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout),){0,32}(defaultValue|not-applicable|resource-unavailable|service-unavailable|intermittent-error|sw-defect|service-not-implemented-ignore|extend-timeout|capability-not-implemented-failure|illegal-fru|end-point-unavailable|failure|resource-capacity-exceeded|service-protocol-error|fw-defect|service-not-implemented-fail|task-reset|unidentified-fail|capability-not-supported|end-point-failed|fru-state-indeterminate|resource-dependency|fru-identity-indeterminate|internal-error|hw-defect|service-not-supported|fru-not-supported|end-point-protocol-error|capability-unavailable|fru-not-ready|capability-not-implemented-ignore|fru-info-malformed|timeout){0,1}", new string[0], new string[]{  @"0-4294967295"  });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  }, new string[]{  @"0-4294967295"  });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{  @"0-4294967295"  });

		public static readonly AciPropertyMeta ODnMeta = new AciPropertyMeta("ODn", "oDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{  @"0-4294967295"  });

		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  "cancelled", "completed", "crashsuspect", "defaultValue", "failed", "indeterminate", "processing", "scheduled", "suspended"  }, new string[]{  @"0-4294967295"  });

		public static readonly AciPropertyMeta OriginMinorityMeta = new AciPropertyMeta("OriginMinority", "originMinority", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{  "defaultValue", "false", "no", "true", "yes"  }, new string[]{  @"0-4294967295"  });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[]{  @"0-4294967295"  });

		public static readonly AciPropertyMeta RunIdMeta = new AciPropertyMeta("RunId", "runId", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{  @"0-4294967295"  });

		public static readonly AciPropertyMeta StartTsMeta = new AciPropertyMeta("StartTs", "startTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{  @"0-4294967295"  });

		/// <summary>
		/// Status is the one ReadWrite property. Its pattern allows up to three comma-separated
		/// values from created, modified and deleted.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{  @"0-4294967295"  });

		public static readonly AciPropertyMeta TryMeta = new AciPropertyMeta("Try", "try", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{  @"0-4294967295"  });

		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{  @"0-4294967295"  });

		public static string[] AccessPrivilege = new string[]{"admin"};
		/// <summary>
		/// The property list here must stay in step with the fields that LoadFromXml and WriteXml
		/// handle; childAction is handled by both but not listed.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("NwPathEpTask", "nwPathEpTask", "nwPathEpTask-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ }, new string[]{ "admin"  }, new AciPropertyMeta[]{ DataMeta, DescrMeta, DnMeta, EndTsMeta, FailMeta, IdMeta,
			InvErrCodeMeta, InvErrDescrMeta, InvRsltMeta, LcOwnMeta, ModTsMeta, ODnMeta, OperStMeta,
			OriginMinorityMeta, RnMeta, RunIdMeta, StartTsMeta, StatusMeta, TryMeta,
			TsMeta});

	public NwPathEpTask()
		: base()
		{
		}

		/// <summary>
		/// Links the object in both directions: the parent is recorded first, then this object is
		/// added to the parent's collection. pMo must not be null, because the second call
		/// dereferences it.
		/// </summary>
		public NwPathEpTask(ManagedObject pMo)
			: base()
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigning rather than OR-ing means any dirtyMask0 bits outside FLD_MASK0 are cleared.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Unlike the other properties, this is visible only inside the assembly and to derived
		/// types.
		/// </summary>
		protected internal string ChildAction
		{
			get { return childAction; }
		}
		public string Data
		{
			get { return data; }
		}
		public string Descr
		{
			get { return descr; }
		}
		public string EndTs
		{
			get { return endTs; }
		}
		public uint Fail
		{
			get { return fail; }
		}
		public string Id
		{
			get { return id; }
		}
		public string InvErrCode
		{
			get { return invErrCode; }
		}
		public string InvErrDescr
		{
			get { return invErrDescr; }
		}
		public string InvRslt
		{
			get { return invRslt; }
		}
		public string LcOwn
		{
			get { return lcOwn; }
		}
		public string ModTs
		{
			get { return modTs; }
		}
		public string ODn
		{
			get { return oDn; }
		}
		public string OperSt
		{
			get { return operSt; }
		}
		public string OriginMinority
		{
			get { return originMinority; }
		}
		public uint RunId
		{
			get { return runId; }
		}
		public string StartTs
		{
			get { return startTs; }
		}
		public byte Try
		{
			get { return @try; }
		}
		public string Ts
		{
			get { return ts; }
		}

		/// <summary>
		/// The cast throws InvalidCastException if mo is a ManagedObject that is not also an
		/// AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);
		}
			/// <summary>
			/// Delegates with the element name nwPathEpTask, the same XML name that Meta declares.
			/// </summary>
			public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "nwPathEpTask", option);
		}

		/// <summary>
		/// Writes one element whose name is chosen by the caller, so a parent can embed this object
		/// under a different tag.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under the Dirty option, an object that is not dirty produces no output at all, not
			// even an empty element.
			if (option == WriteXmlOption.Dirty &&
				!IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			// Every attribute below is written only when option is All. With Dirty or any other
			// option, only the element tag and whatever childWriteXml emits are written.
			if (WriteXmlOption.
					All == option)
			{
				w.WriteAttributeString("childAction", childAction);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("data", data);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("descr", descr);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("dn", dn);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("endTs", endTs);
			}

			if (WriteXmlOption.All == option)
			{
				// XmlConvert formats numbers without regard to culture, so LoadFromXml can parse
				// them back with XmlConvert.ToUInt32.
				w.WriteAttributeString("fail", XmlConvert.ToString((uint)fail));
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("id", id);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("invErrCode", invErrCode);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("invErrDescr", invErrDescr);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("invRslt", invRslt);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("lcOwn", lcOwn);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("modTs", modTs);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("oDn", oDn);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("operSt", operSt);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("originMinority", originMinority);
			}

			if (WriteXmlOption.All == option)
			{
				// When rn is empty but dn is set, rn is derived from dn. The regex greedily
				// consumes up to the last slash that lies outside square brackets and removes it.
				// For example, topology/pod-1/paths-101/pathep-[eth1/1] yields pathep-[eth1/1],
				// because the slash inside the brackets is skipped.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("runId", XmlConvert.ToString((uint)runId));
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("startTs", startTs);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("status", status);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("try", XmlConvert.ToString((byte)@try));
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("ts", ts);
			}

			// Children are written after all attributes, because XmlWriter cannot add attributes
			// once child content has started.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be positioned on this object's start element. On return the reader
		/// has consumed this element, including its end tag when it has content.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			 // IsEmptyElement must be read now, because once the reader moves onto an attribute it
			 // reports the attribute node and not the element.
			 System.Boolean empty = r.IsEmptyElement;
			SetHandle(Acihandle);

			// The order of the attributes matters for rn, which looks at dn as it stands when rn
			// is read.
			while (r.MoveToNextAttribute())
			{
				// XmlConvert parsing of fail, runId and try throws on malformed or out-of-range
				// text. For example, try="300" overflows a byte. Such values then end up in
				// xtraProperty instead of the typed field.
				try
				{
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "data":
							data = r.Value;
							break;
						case "descr":
							descr = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "endTs":
							endTs = r.Value;
							break;
						case "fail":
							fail = XmlConvert.ToUInt32(r.Value);
							break;
						case "id":
							id = r.Value;
							break;
						case "invErrCode":
							invErrCode = r.Value;
							break;
						case "invErrDescr":
							invErrDescr = r.Value;
							break;
						case "invRslt":
							invRslt = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "oDn":
							oDn = r.Value;
							break;
						case "operSt":
							operSt = r.Value;
							break;
						case "originMinority":
							originMinority = r.Value;
							break;
						case "rn":
							// Derives rn from dn with the same bracket-aware regex as WriteXml. If
							// rn arrives before dn in the attribute order, dn is still unset and
							// the empty value is kept.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "runId":
							runId = XmlConvert.ToUInt32(r.Value);
							break;
						case "startTs":
							startTs = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "try":
							@try = XmlConvert.ToByte(r.Value);
							break;
						case "ts":
							ts = r.Value;
							break;
						// Unknown attribute names are stored with the first character upper-cased,
						// for example foo becomes Foo.
						default:
							{
								xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							}
							break;
					}
				}
				catch
				{
					// Uses the indexer, so a repeated key overwrites the earlier value. It also
					// handles the case where the Add in the default branch throws, storing the raw
					// string either way.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no child nodes or end tag, so reading further would
			// consume the parent's content.
			if (empty)
				return ;

			// Walks the element's content until its own end tag. Each nested child's LoadFromXml
			// consumes its own end tag before returning, so the first EndElement seen here belongs
			// to this element.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				// Text, whitespace, comments and other non-element nodes inside the element are
				// skipped.
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				// The child is added to the collection before it is loaded, so it keeps its place
				// in document order even if its own loading stops partway.
				AciBase aciMO = ClassFactory.CreateObject(r.Name);
				child.Add(aciMO);
				aciMO.LoadFromXml(r, Acihandle);
        	}
		}

		/// <summary>
		/// Follows Meta's nwPathEpTask-{id} pattern; an id of updatePathEp gives
		/// nwPathEpTask-updatePathEp. A null id leaves just nwPathEpTask-.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("nwPathEpTask-{0}", id);
		}

        /// <summary>
        /// Returns the literal text None whatever the object's state; string.Format with no
        /// placeholders returns its input unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
	}
}
