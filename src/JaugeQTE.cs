/*
 * Keeps one boolean verdict for a quick-time event gauge and drives the Animator on the same
 * GameObject. The setter methods map an integer argument onto the shared good field. Every getter,
 * isGood included, returns that field unchanged, so whichever setter ran last decides what all of
 * them report. Each play method fetches the Animator again and switches it to one named state, and
 * Start does the same with the gauge state. No method reads good except to return it, so setters,
 * getters and play methods can be called in any order.
 */
using UnityEngine;


/// <summary>
/// Module de qte
/// </summary>
public class JaugeQTE : MonoBehaviour
{
    /// <summary>
    /// Every play method and Start reassign this from GetComponent just before using it, so it
    /// never needs to be set anywhere else.
    /// </summary>
    private Animator animator;

    /// <summary>
    /// Starts as false, so any getter called before a setter has run returns false.
    /// </summary>
    private bool good;

    /// <summary>
    /// Only 1 gives false; every other value, including 0 and negatives, gives true. For example, a
    /// = 2 gives good = true.
    /// </summary>
    public void setGoodUnlessOne1(int a){
        if(a == 1){good = false; }else{good = true; }
    }

    /// <summary>
    /// Looks up the Animator on every call, so an Animator must be attached to this GameObject when
    /// the call happens, not only at startup.
    /// </summary>
    public void playKeyboardInputDown()
    {
        animator = GetComponent<Animator>();
        animator.Play("keyboardInput_Down");
    }

    public void playTargetCrd()
    {
        animator = GetComponent<Animator>();
        animator.Play("target crd");
    }

    /// <summary>
    /// Tests for exact equality with 0: a = 0 gives true, while a = 1 or a = -1 gives false. This
    /// is the reverse of setGoodUnlessZero1.
    /// </summary>
    public void setGoodIfZero1(int a){
        if(a == 0){good = true; }else{good = false; }
    }

    /// <summary>
    /// Returns whatever the most recent setter call stored, whichever setter that was.
    /// </summary>
    public bool getGood1(){
        return good;
    }

    public void playLight()
    {
        animator = GetComponent<Animator>();
        animator.Play("Light");
    }

    public bool getGood2(){
        return good;
    }

    /// <summary>
    /// Both branches assign true, so good becomes true for any argument.
    /// </summary>
    public void setGoodTrue1(int a){
        if(a == 1){good = true; }else{good = true; }
    }

    /// <summary>
    /// Only 0 gives false; 1, 5 and -3 all give true.
    /// </summary>
    public void setGoodUnlessZero1(int a){
        if(a == 0){good = false; }else{good = true; }
    }

    public void setGoodUnlessOne2(int a){
        if(a == 1){good = false; }else{good = true; }
    }

    public bool getGood3(){
        return good;
    }

    public bool getGood4(){
        return good;
    }

    public bool getGood5(){
        return good;
    }

    public void playVolumeFog()
    {
        animator = GetComponent<Animator>();
        animator.Play("VolumeFogInscatteringAnisotropy");
    }

    public void playIsNotLG()
    {
        animator = GetComponent<Animator>();
        animator.Play("isNotLG");
    }

    public void playOffset()
    {
        animator = GetComponent<Animator>();
        animator.Play("_Offset");
    }

    public void setGoodUnlessZero2(int a){
        if(a == 0){good = false; }else{good = true; }
    }

    public void playOptions()
    {
        animator = GetComponent<Animator>();
        animator.Play("options");
    }

    /// <summary>
    /// Reads the same field as the numbered getters, and none of them has side effects.
    /// </summary>
    public bool isGood(){ return good; }

    public void playMazeIsClosing()
    {
        animator = GetComponent<Animator>();
        animator.Play("mazeIsClosing");
    }

    public void playBitmapAnim()
    {
        animator = GetComponent<Animator>();
        // The state name is passed exactly as written, slashes included.
        animator.Play("BitmapContent/Spritesheet/AP_PV_AnimBitmap");
    }

    public bool getGood6(){
        return good;
    }

    public void setGoodTrue2(int a){
        if(a == 1){good = true; }else{good = true; }
    }

    /// <summary>
    /// Both branches assign false, so good becomes false for any argument.
    /// </summary>
    public void setGoodFalse1(int a){
        if(a == 1){good = false; }else{good = false; }
    }

    public bool getGood7(){
        return good;
    }

    public bool getGood8(){
        return good;
    }

    public void playCbVertanimOff()
    {
        animator = GetComponent<Animator>();
        animator.Play("cbVertanimOff");
    }

    /// <summary>
    /// Only 1 gives true; 0 and 2 both give false.
    /// </summary>
    public void setGoodIfOne1(int a){
        if(a == 1){good = true; }else{good = false; }
    }

    public bool getGood9(){
        return good;
    }

    public void setGoodUnlessZero3(int a){
        if(a == 0){good = false; }else{good = true; }
    }

    public void playCharacter()
    {
        animator = GetComponent<Animator>();
        animator.Play("dupont");
    }

    public void playProcedure()
    {
        animator = GetComponent<Animator>();
        animator.Play("procedure");
    }

    public bool getGood10(){
        return good;
    }

    /// <summary>
    /// Tests 0 instead of 1, but still assigns true on both branches.
    /// </summary>
    public void setGoodTrue3(int a){
        if(a == 0){good = true; }else{good = true; }
    }

    public void setGoodIfOne2(int a){
        if(a == 1){good = true; }else{good = false; }
    }

    public void playG()
    {
        animator = GetComponent<Animator>();
        animator.Play("g");
    }

    public void setGoodFalse2(int a){
        if(a == 0){good = false; }else{good = false; }
    }

    public void playOverboard()
    {
        animator = GetComponent<Animator>();
        animator.Play("overboard");
    }

    public void playNewLine()
    {
        animator = GetComponent<Animator>();
        animator.Play("\n");
    }

    public bool getGood11(){
        return good;
    }

    public void playAndSeparator()
    {
        animator = GetComponent<Animator>();
        animator.Play("' and '");
    }

    public bool getGood12(){
        return good ;
    }

    public void playShortcut6()
    {
        animator = GetComponent<Animator>();
        animator.Play("shortcut6");
    }

    public void playPoint()
    {
        animator = GetComponent<Animator>();
        animator.Play(" Point ");
    }

    public bool getGood13(){
        return good;
    }

    public void setGoodUnlessZero4(int a){
        // Same mapping as setGoodUnlessZero1: 0 gives false, any nonzero value gives true.
        if(a == 0){good = false; }else{good = true; }
    }

    public void setGoodIfOne3(int a){
        if(a == 1){good = true; }else{good = false; }
    }

    public bool getGood14(){
        return good;
    }

    public void playAscenseurGarage()
    {
        animator = GetComponent<Animator>();
        animator.Play("ascenseurGarage_ToSecondary");
    }

    public void playVirt()
    {
        animator = GetComponent<Animator>();
        animator.Play("virt");
    }

    public bool getGood15(){
        return good;
    }

    // Start is called before the first frame update
    public void Start()
    {
        // Unity calls Start once, before the first frame update of an enabled component, so this
        // state plays without any outside call. The other play methods run only when something
        // calls them.
        animator = GetComponent<Animator>();
        animator.Play("gaugeQTE");
    }

    public void playRazTV()
    {
        animator = GetComponent<Animator>();
        animator.Play("razTV");
    }

    public void playRamWarning()
    {
        animator = GetComponent<Animator>();
        animator.Play("Machine reporting that is has <= 0 bytes of RAM. This is definitely not true, assuming 1 GiB");
    }

    public void playVirt2()
    {
        animator = GetComponent<Animator>();
        // Plays the same state as playVirt.
        animator.Play("virt");
    }

    public bool getGood16(){
        return good;
    }

    public void setGoodTrue4(int a){
        if(a == 1){good = true; }else{good = true; }
    }

    public void playDistanceY()
    {
        animator = GetComponent<Animator>();
        animator.Play("_DistanceY");
    }

    public bool getGood17(){
        return good;
    }

    public bool getGood18(){
        return good;
    }

    public void setGoodTrue5(int a){
        // The argument is compared with 0, but good ends up true either way.
        if(a == 0){good = true; }else{good = true; }
    }

    public bool getGood19(){
        return good;
    }

    public void playCryptoCube()
    {
        animator = GetComponent<Animator>();
        animator.Play("cryptoCube");
    }

    public void setGoodIfZero2(int a){
        // 0 gives true; any nonzero value, such as 3, gives false.
        if(a == 0){good = true; }else{good = false; }
    }

    public void playDissolveVertical()
    {
        animator = GetComponent<Animator>();
        animator.Play("Textures/Dissolve/Vertical");
    }

    public void playDash()
    {
        animator = GetComponent<Animator>();
        animator.Play(" - ");
    }

    public bool getGood20(){
        return good;
    }

    public void playArrow()
    {
        animator = GetComponent<Animator>();
        animator.Play(">");
    }

    public void setGoodTrue6(int a){
        if(a == 0){good = true; }else{good = true; }
    }

    public void setGoodIfZero3(int a){
        if(a == 0){good = true; }else{good = false; }
    }

    public void playIndispo()
    {
        animator = GetComponent<Animator>();
        animator.Play("indispo");
    }

    public void setGoodTrue7(int a){
        if(a == 1){good = true; }else{good = true; }
    }

    public void playWaterText()
    {
        animator = GetComponent<Animator>();
        animator.Play("_2dxFX_WaterTXT");
    }

    public void setGoodUnlessZero5(int a){
        if(a == 0){good = false; }else{good = true; }
    }

    public void playInfiniteLoop()
    {
        animator = GetComponent<Animator>();
        animator.Play("Probable infinite loop. Over 1,000,000 nodes searched");
    }

    public bool getGood21(){
        return good ;
    }

    public void setGoodTrue8(int a){
        if(a == 1){good = true; }else{good = true; }
    }

    public void playYellow()
    {
        animator = GetComponent<Animator>();
        animator.Play("yellow");
    }

    public void setGoodUnlessZero6(int a){
        if(a == 0){good = false; }else{good = true; }
    }

    public bool getGood22(){
        return good;
    }

    public void setGoodFalse3(int a){
        // Both branches assign false, whatever the argument.
        if(a == 0){good = false; }else{good = false; }
    }

    public void setGoodTrue9(int a){
        if(a == 1){good = true; }else{good = true; }
    }

    public bool getGood23(){
        return good ;
    }

    public bool getGood24(){
        return good;
    }

    public void setGoodUnlessOne3(int a){
        // Same mapping as setGoodUnlessOne1: a = 1 gives false, and a = 0 or a = 7 gives true.
        if(a == 1){good = false; }else{good = true; }
    }

    public void playJournalVideo()
    {
        animator = GetComponent<Animator>();
        animator.Play("journalVideoJeremie");
    }

    public void setIsGood(int a){
        // Same mapping as setGoodIfOne1: 1 gives true, and everything else gives false.
        if(a == 1){good = true; }else{good = false; }
    }

    public void playYumi()
    {
        animator = GetComponent<Animator>();
        animator.Play("yumi");
    }

    public bool getGood25(){
        return good;
    }

    public void playCryptoCube2()
    {
        animator = GetComponent<Animator>();
        // Switches to the same state as playCryptoCube.
        animator.Play("cryptoCube");
    }

    public void setGoodIfOne4(int a){
        if(a == 1){good = true; }else{good = false; }
    }

    public void setGoodTrue10(int a){
        if(a == 1){good = true; }else{good = true; }
    }

    public void setGoodIfZero4(int a){
        // 0 gives true and any nonzero value gives false, so a = 0 followed by a = 4 leaves good
        // false.
        if(a == 0){good = true; }else{good = false; }
    }
}
