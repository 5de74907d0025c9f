/*
 * Holds one record with the same six string fields and inherited dn, rn and status, read from and
 * written to an XML element named syshistRemCardRstRec. Loading walks the element's attributes
 * into fields, then builds each nested element as a child through ClassFactory and recurses into
 * it. Writing emits the attributes when all properties are requested and always passes the
 * children on to childWriteXml. Its relative name is remrstrec- followed by ts, and static
 * metadata closing the class describes each property for the surrounding framework.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Fields stay null after the parameterless constructor until LoadFromXml assigns them.
    /// </summary>
    public class SyshistRemCardRstRec : ManagedObject
    {
		private string childAction;
		private string modTs;
		private string reason;
		private string reasonQual;
		/// <summary>
		/// Naming value that MakeRn and the Meta pattern both turn into the relative name.
		/// </summary>
		private string ts;
		private string ver;
		public SyshistRemCardRstRec() {
		}
		/// <summary>
		/// Constructor to create child managed objects within the parent manages object.
		/// </summary>
		/// <param name="pMo">Represents the parent managed object</param>
		public SyshistRemCardRstRec(ManagedObject pMo) {
		    //Set the parent managed object
		    SetParentManagedObject(pMo);

		    //Add the current managed object as child managed object
		    pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Four low bits set; MarkDirty overwrites dirtyMask0 with all of them at once.
		/// </summary>
		private const uint FLD_MASK0 = (uint)15;
		/* This function sets the FLD_MASK indicating that it is dirty */
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		/// <summary>
		/// Protected internal, so only the assembly and subclasses can read it, unlike the public
		/// getters.
		/// </summary>
		protected internal string ChildAction { get { return childAction;} } /** childAction */
		public string ModTs { get { return modTs;} } /** modTs */
		public string Reason { get { return reason;} } /** reason */
		public string ReasonQual { get { return reasonQual;} } /** reasonQual */
		public string Ts { get { return ts;} } /** ts */
		public string Ver { get { return ver;} } /** ver */
		/// <summary>
		/// Method to overload to add child managed objects.
		/// </summary>
		/// <param name="mo">Represents a managed object that must be added as a child.</param>
		public void AddChild(ManagedObject mo) {
			// Children added here are the ones childWriteXml writes; a non-AciBase argument fails
			// the cast.
			child.Add((AciBase) mo);
		}
		static Dictionary<string, int> namingProperties;
		/* The access privileges are taken from the query lock tab */
			public static string[] AccessPrivilege = {"access-equipment","admin","fabric-equipment","ops"};
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "syshistRemCardRstRec", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// A Dirty write of an object that IsDirty reports clean produces no element and skips
			// its children.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
				return;

			w.WriteStartElement(localName);
			// Only the All option writes attributes, so any other option opens an element that
			// carries only child output.
			if (option == WriteXmlOption.All) {
					w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
					w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
					w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
					w.WriteAttributeString("reason", reason);
			}
			if (option == WriteXmlOption.All) {
					w.WriteAttributeString("reasonQual", reasonQual);
			}
			if (option == WriteXmlOption.All) {
					// For an empty rn with a known dn, the regex removes the longest prefix ending
					// at a slash outside brackets, tracking depth with group d. Example: dn
					// a/b[c/d]/remrstrec-x yields remrstrec-x.
					w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :rn);
			}
			if (option == WriteXmlOption.All) {
					w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
					w.WriteAttributeString("ts", ts);
			}
			if (option == WriteXmlOption.All) {
					w.WriteAttributeString("ver", ver);
			}
			childWriteXml(w, option);
			w.WriteEndElement();// end of current MO
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured first, because after MoveToNextAttribute the reader is on an attribute and
			// IsEmptyElement no longer applies.
			bool isEmptyElement=r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "reason":
							reason = r.Value;
							break;
						case "reasonQual":
							reasonQual = r.Value;
							break;
						case "rn":
							// Depends on attribute order: the dn attribute must appear before rn,
							// or an empty rn is kept.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "ts":
							ts = r.Value;
							break;
						case "ver":
							ver = r.Value;
							break;
						default:
							// Unrecognised attributes are kept under their name with the first
							// letter made upper-case.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch {
					// Any failure while storing a known attribute falls back to storing it as an
					// extra property.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// Without content there is no end tag to stop at, so the child loop must not run.
			if (isEmptyElement)
				return;
			// Stops at this element's end tag; each child consumes its own subtree first, so
			// nested end tags are not seen here.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) 
					break;
				if (r.NodeType != XmlNodeType.Element)
					continue;
				// The child is listed before it loads and shares this object's handle.
				AciBase nn = ClassFactory.CreateObject(r.Name);
				child.Add(nn);
				nn.LoadFromXml(r, Acihandle);
			}
		}
		public override string ToString() {
			return toStringDetail<SyshistRemCardRstRec>(this);
		}

		public string MakePDn() {
			// Returns the fixed text None rather than a computed parent dn.
			return $"None";
		}
		public override string MakeRn() {
			// Example: ts X gives remrstrec-X; a null ts gives remrstrec-.
			return $"remrstrec-{ts}";
		}
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Timestamp pattern plus the named values defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ReasonMeta = new AciPropertyMeta("Reason", "reason", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"asic","bad-bus-volt","bad-intermediate-bus-volt","bad-volt","boot-err","bootflash-corrupt","card-incompat","chassis-rst","clock","clock-switchover","decommissioned","deep-sleep","dme-clean-config-reset","eem-pwr-dwn","ejector","eobc","epc-fail","epld","epld-upg-nw-crd-mode","ha-reset","ha-switchover","halt","hw","idprom-err","incompat-config","ins-seq-fail-pwr-dwn","installer","insufficient-resource","issu-restart","klm-fail","last-fc-down","lcm-async-notice-fail","lcm-boot-srg-timeout","lcm-coredump","lcm-disruptive-upg","lcm-ha-restart","lcm-haswitchover-done","lcm-hitfull-img-check","lcm-hitless-mod-rem","lcm-hitless-proc-notice","lcm-hitless-pwr-dwn","lcm-hitless-reg-fail","lcm-hitless-timeout","lcm-hitless-upg-fail","lcm-img-check-pwr-cycle","lcm-img-check-pwr-dwn","lcm-img-check-switch-over","lcm-img-upg-timeout","lcm-img-upgsuccess","lcm-lc-fail","lcm-lc-ins-seq-fail","lcm-lc-no-resp","lcm-lc-reg-more3","lcm-lc-reg-timeout","lcm-lc-rem","lcm-power-down","lcm-proc-notice","lcm-runtime-diag-fail","lcm-runtime-diag-timeout","lcm-save-state-fail","lcm-seeprom-timeout","lcm-srg-incompat","lcm-srg-timeout","lcm-sup-rem","lcm-switchover-fail","lcm-timeout","lcm-unknown","lcm-unknown-mod","max-bring-up-exceed","max-switchover","mgmt-app","mod-err","mod-fail","mod-fail-pwr-up","mod-pwr-cycle","netboot-err","no-bootflash","no-plugin","no-sup","outofservice","panic","pfm-power-dwn","pfm-rtime","policy-fan","policy-reset","psp","push-button","pwr-cfg","reboot","redun-channel","redundancy","reload","sigkill-fail","sprom-upd","sup-dev-err","sw-card-id-unknown","switchover-timeout","sys-cfg-dwn","sys-gen-fail","sys-health","sys-rst","sysmgr","sysmgr-timeout","temp-alaram","unknown","unknown-mod","unspecified","upg-err","usd-fail","user-switchover","watchdog"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ReasonQualMeta = new AciPropertyMeta("ReasonQual", "reasonQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The one ReadWrite property; created, modified and deleted may appear up to three times,
		/// comma-joined.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Naming access ties this property to the {ts} placeholder in the class pattern.
		/// </summary>
		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver", "ver", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Pattern remrstrec-{ts} matches MakeRn; OutputOnly class whose eight property metas omit
		/// childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("SyshistRemCardRstRec", "syshistRemCardRstRec", "remrstrec-{ts}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-equipment","admin","fabric-equipment","ops"}, new AciPropertyMeta[] { DnMeta, ModTsMeta, ReasonMeta, ReasonQualMeta, RnMeta, StatusMeta, TsMeta, VerMeta });
	}
}
