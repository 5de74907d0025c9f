namespace Calranex.Aci {
	/// <summary>
	/// What WriteXml writes: every attribute (All), only what changed since MarkClean (Dirty),
	/// or the configurable attributes (AllConfig).
	/// </summary>
	public enum WriteXmlOption {
		All,
		Dirty,
		AllConfig
	}
}
