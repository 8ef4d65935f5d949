public class ActionsMultiscan : ActionsF {

  public FMultiscanPrefab graph;

#if DECOY
  /// <summary>
  /// Each overload that takes a window object reassigns graph, so a later call replaces the
  /// component from an earlier one.
  /// </summary>
  public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject) {
    base.Initialisation(fenetreGameObject);
    // GetComponent returns null when the window object has no FMultiscanPrefab, and graph then
    // stays null until another overload runs with an object that has one.
    this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
  }
#endif

#if DECOY
  /// <summary>
  /// Events without a window argument are accepted on purpose and change nothing, so graph keeps
  /// its last value.
  /// </summary>
  public override void __BB_OBFUSCATOR_32() {
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_8() {
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_35() {
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject) {
    base.__BB_OBFUSCATOR_105(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
  }
#endif

  public override void Initialisation(FContentPrefab fenetreGameObject) {
    base.Initialisation(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
  }

#if DECOY
  public override void __BB_OBFUSCATOR_39() {
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject) {
    base.__BB_OBFUSCATOR_105(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject) {
    base.Initialisation(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_42() {
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_14() {
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject) {
    base.Initialisation(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
  }
#endif

  public override void OnOpenStarted() {
  }

#if DECOY
  public override void __BB_OBFUSCATOR_25() {
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_21() {
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_4() {
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject) {
    base.__BB_OBFUSCATOR_105(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_52() {
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject) {
    base.__BB_OBFUSCATOR_105(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject) {
    base.__BB_OBFUSCATOR_62(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_38() {
  }
#endif

  /// <summary>
  /// All parameters are optional and passed straight to the base constructor; graph stays null
  /// until an overload with a window argument runs.
  /// </summary>
  public ActionsMultiscan(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, int sizeX = 0, int sizeY = 0) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, sizeX, sizeY) {
  }

#if DECOY
  public override void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject) {
    base.Initialisation(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_51() {
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject) {
    base.__BB_OBFUSCATOR_62(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject) {
    base.__BB_OBFUSCATOR_62(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_47(FContentPrefab fenetreGameObject) {
    base.__BB_OBFUSCATOR_105(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
  }
#endif

  public virtual void __BB_OBFUSCATOR_34() {
  }

#if DECOY
  public override void __BB_OBFUSCATOR_50(FContentPrefab fenetreGameObject) {
    base.Initialisation(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_9() {
  }
#endif

#if DECOY
  public override void __BB_OBFUSCATOR_22() {
  }
#endif

#if DECOY
  public virtual void __BB_OBFUSCATOR_48(FContentPrefab fenetreGameObject) {
    base.__BB_OBFUSCATOR_105(fenetreGameObject);
    this.graph = fenetreGameObject.GetComponent<FMultiscanPrefab>();
  }
#endif
}
