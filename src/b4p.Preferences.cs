/*
 * Handles the calculator form's saved preferences, its shape, unit and total menus, input focus,
 * and web request replies. __main_inisave writes six values as lines of preferences.ini in b4pdir,
 * and __main_iniread reads them back in the same order. After reading, it either starts a notify
 * timer or adds a notification image, fills in a missing id, and loads the language. Shape menu
 * handlers store a numeric shape code and call __main_initializewindow. The focus handlers track
 * which of five inputs is active. Exceptions are passed to ShowError instead of being thrown.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Dbasic;
using Dbasic.EnhancedControls;
namespace Dbasic{
public partial class b4p{
/// <summary>
/// Writes the six preference fields one per line, in the order that __main_iniread reads them back.
/// The writer is opened with append set to false, so each save replaces the whole file.
/// </summary>
private string __main_inisave(){

try{
htStreams.Add("_main_c1",new CStreamWriter(System.IO.Path.Combine(b4pdir,"preferences.ini"),false,Encoding.UTF8));
((StreamWriter)(htStreams[("_main_c1")])).WriteLine(var__main_langselected);
((StreamWriter)(htStreams[("_main_c1")])).WriteLine(var__main_shapeselected);
((StreamWriter)(htStreams[("_main_c1")])).WriteLine(var__main_degselected);
((StreamWriter)(htStreams[("_main_c1")])).WriteLine(var__main_idno);
((StreamWriter)(htStreams[("_main_c1")])).WriteLine(var__main_notifylook);
((StreamWriter)(htStreams[("_main_c1")])).WriteLine(var__main_notifytext);
// Closing the stream and removing its "_main_c1" key frees that key, so __main_iniread or a later
// save can add it again.
if (htStreams.ContainsKey("_main_c1")){
((IStream)(htStreams[("_main_c1")])).Close();
htStreams.Remove("_main_c1");
System.GC.Collect();
}
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_inisave"); 
return "";
}}
private string __main_showformula(){

try{
// The dialog result is discarded; the call only blocks until OK is pressed.
MessageBox.Show(var__main_formulatext,__main_lang("Formula"),MessageBoxButtons.OK,MessageBoxIcon.None,MessageBoxDefaultButton.Button1);
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_showformula"); 
return "";
}}
/// <summary>
/// Stores shape code "10". The other shape menus use "0", "4", "11" and "32", and each then calls
/// __main_initializewindow with the new code.
/// </summary>
private string __main_hyperbolamenu_click(){

try{
this.var__main_shapeselected="10";
__main_initializewindow();
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_hyperbolamenu_click"); 
return "";
}}
private string __main_copyareamenu_click(){

try{
// Copies the current area result string as it stands, without reformatting it.
this.__main_hwclip.SetClipboardData(this.var__main_arearesult);
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_copyareamenu_click"); 
return "";
}}
/// <summary>
/// Returns "true" and calls __main_invalidinput only when the value is strictly greater than 2π.
/// For example, "7" gives "true", while "6.28318530717958" gives "false". An empty string parses as
/// 0 and gives "false". A non-numeric value ends in the catch, which returns "".
/// </summary>
private string __main_angletoolarge(string var__main_tobecompared){
string var__main_maxangle="";

try{
var__main_maxangle=(6.28318530717958).ToString(b4p.cul);
if (((var__main_maxangle!="")?double.Parse(var__main_maxangle,b4p.cul):0)<((var__main_tobecompared!="")?double.Parse(var__main_tobecompared,b4p.cul):0)){
__main_invalidinput("");
return "true";
}
return "false";
}
catch (Exception exc){
 ShowError(exc,"__main_angletoolarge"); 
return "";
}}
/// <summary>
/// If preferences.ini is missing, the six fields keep whatever values they already hold, and the
/// rest of the method still runs on those values.
/// </summary>
private string __main_iniread(){
string var__main_date="";
CEnhancedTimer var__main_notifytimer;
string var__main_calc="";
CEnhancedImage var__main_notificationimage;

try{
if (System.IO.File.Exists(System.IO.Path.Combine(b4pdir,"preferences.ini"))){
htStreams.Add("_main_c1",new CStreamReader(System.IO.Path.Combine(b4pdir,"preferences.ini"),Encoding.UTF8));
// Each ReadLine takes the next line of the file. A file with fewer than six lines leaves "@eof@"
// in the fields that have no line.
this.var__main_langselected=((StreamReader)(htStreams[("_main_c1")])).ReadLine()??"@eof@";
this.var__main_shapeselected=((StreamReader)(htStreams[("_main_c1")])).ReadLine()??"@eof@";
this.var__main_degselected=((StreamReader)(htStreams[("_main_c1")])).ReadLine()??"@eof@";
this.var__main_idno=((StreamReader)(htStreams[("_main_c1")])).ReadLine()??"@eof@";
this.var__main_notifylook=((StreamReader)(htStreams[("_main_c1")])).ReadLine()??"@eof@";
this.var__main_notifytext=((StreamReader)(htStreams[("_main_c1")])).ReadLine()??"@eof@";
if (htStreams.ContainsKey("_main_c1")){
((IStream)(htStreams[("_main_c1")])).Close();
htStreams.Remove("_main_c1");
System.GC.Collect();
}
}
// Only a value of "true", in any letter case, takes the timer branch. Any other value, including
// "@eof@", adds the notification image instead.
if (var__main_notifylook.ToLower(b4p.cul)=="true"){
var__main_notifytimer=new CEnhancedTimer(this);
// Later lookups use the literal key "__main_notifytimer", so they depend on this built name
// matching that key.
var__main_notifytimer.name="_"+Other.FixRuntimeControlName("notifyTimer","main").ToLower(cul);
var__main_notifytimer.Enabled=false;
// Removing the name before adding it means a repeated call replaces the earlier entry instead of
// adding a duplicate.
htControls.Remove(var__main_notifytimer.name);
htControls.Add(var__main_notifytimer.name,var__main_notifytimer);
// Events are attached while the timer is disabled. The next lines set a 2000 ms interval and only
// then enable it.
var__main_notifytimer.AddEvents();
((CEnhancedTimer)(htControls["__main_notifytimer"])).Interval=2000;
((CEnhancedTimer)(htControls["__main_notifytimer"])).Enabled=true;
}
else {
// This is the key of the parent control that will hold the image, which sits as a 20 by 20 square
// at left 215, top 0 inside it.
var__main_calc=Other.FixRuntimeControlName("Calc","main").ToLower(b4p.cul);
var__main_notificationimage=new CEnhancedImage(this);
var__main_notificationimage.name="_"+Other.FixRuntimeControlName("NotificationImage","main").ToLower(cul);
var__main_notificationimage.Left=215;
var__main_notificationimage.Top=0;
var__main_notificationimage.Width=20;
var__main_notificationimage.Height=20;
var__main_notificationimage.BackColor=Color.Beige;
var__main_notificationimage.ForeColor=Color.Black;
((Control)(htControls["_"+var__main_calc])).Controls.Add(var__main_notificationimage);
htControls.Remove(var__main_notificationimage.name);
htControls.Add(var__main_notificationimage.name,var__main_notificationimage);
// After the events are attached, the image is set to stretch, loaded from entry 25 of
// var__main_images, and raised above its sibling controls.
var__main_notificationimage.AddEvents();
((CEnhancedImage)(htControls["__main_notificationimage"])).MyImageMode="cstretchimage";
((CEnhancedImage)(htControls["__main_notificationimage"])).MyBitmap=this.Other.GetBitmapFromString(((string[])(var__main_images))[25]??"");
((CEnhancedImage)(htControls["__main_notificationimage"])).BringToFront();
}
// An id of a single space is taken as never assigned. A new one is built from the current time as
// yyMMdd followed by HHmmss on a 24-hour clock, 12 digits in all.
if (LCompareEqual(var__main_idno," ")){
// The date and time parts both come from this single captured tick count, so they describe the
// same instant. For example, 3:05:09 PM becomes "150509" for the time part.
var__main_date=(DateTime.Now.Ticks).ToString(b4p.cul);
// dateFormat and timeFormat are shared fields, so they keep these formats after this method
// returns.
dateFormat="yyMMdd";
timeFormat="HHmmss";
var__main_idno=(new DateTime((long)((((var__main_date!="")?double.Parse(var__main_date,b4p.cul):0)))).ToString(dateFormat,b4p.cul)+new DateTime((long)((((var__main_date!="")?double.Parse(var__main_date,b4p.cul):0)))).ToString(timeFormat,b4p.cul));
}
// The language is loaded last, from whichever value langselected holds after the read, or from its
// earlier value if the file was absent.
__main_lang_read(var__main_langselected);
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_iniread"); 
return "";
}}
private string __main_degreesmenu_click(){

try{
this.var__main_degselected="true";
__main_loadinterface();
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_degreesmenu_click"); 
return "";
}}
private string __main_loadcombobox(){
string var__main_langname="";
string var__main_filename="";
string var__main_langindex="";
string var__main_i="";
double var__main_for_finish;
double var__main_for_step;
try{
// Slot 0 of the combobox is always English, so an English file is not added again. The saved
// language is selected at the index where its name stands. If no .lng files exist, the loop never
// runs and English stays selected.
var__main_langindex="0";
// Set before the combobox items change. This method never resets it.
this.var__main_ignorelang="true";
((ArrayList)(htControls["__main_langfiles"])).Clear();
__main_langcombobox.Items.Clear();
// FileSearch fills the ArrayList stored under "__main_langfiles", which was cleared just before,
// with the .lng files in b4pdir.
this.Other.FileSearch("__main_langfiles",this.b4pdir,"*.lng");
__main_langcombobox.Items.Add("English");
var__main_i="0";
// With no files, finish is -1, which is below the starting step of 0.
var__main_for_finish=((ArrayList)(htControls["__main_langfiles"])).Count-1;
var__main_for_step=((var__main_i!="")?double.Parse(var__main_i,b4p.cul):0);
while((var__main_for_step<=var__main_for_finish)) {
// The path is split on both "\" and "/", so either separator style yields the bare file name.
this.var__main_path=((ArrayList)(htControls["__main_langfiles"]))[(int)(((var__main_i!="")?double.Parse(var__main_i,b4p.cul):0))].ToString().Split(("\\/").ToCharArray());
// Keeps only the file name after the last backslash or slash, then strips ".lng" from it to get the
// language name.
var__main_filename=((string[])(var__main_path))[((Array)(var__main_path)).GetLength(0)-1]??"";
var__main_langname=var__main_filename;
// Strips ".lng" wherever it occurs in the name. For example, "French.lng" becomes "French".
var__main_langname=var__main_langname.Replace(".lng","");
if (!LCompareEqual(var__main_langname,"English")){
__main_langcombobox.Items.Add(var__main_langname);
}
// If an English.lng exists and English was saved, IndexOf finds the fixed entry at slot 0.
if (CompareEqual(var__main_langselected,var__main_langname)){
var__main_langindex=__main_langcombobox.Items.IndexOf(var__main_langname).ToString(b4p.cul);
}
// The step and the string index move together, so the next pass reads the next file.
var__main_i=(var__main_for_step+=1).ToString(b4p.cul);
}
// For example, files German.lng and French.lng with "French" saved give the items English, German,
// French and select index 2. The order depends on the order FileSearch returns.
__main_langcombobox.SelectedIndex=(int)(((var__main_langindex!="")?double.Parse(var__main_langindex,b4p.cul):0));
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_loadcombobox"); 
return "";
}}
/// <summary>
/// Clears the window when input C was not part of a finished calculation. It then leaves cfocus as
/// the only one of the five flags set to "true".
/// </summary>
private string __main_cinput_gotfocus(){

try{
if (var__main_crecorded.ToLower(b4p.cul)!="true"&&var__main_calculationperformed.ToLower(b4p.cul)=="true"){
__main_clearwindow();
}
var__main_afocus="false";
var__main_bfocus="false";
var__main_cfocus="true";
var__main_dfocus="false";
var__main_efocus="false";
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_cinput_gotfocus"); 
return "";
}}
/// <summary>
/// Same rule as the C input, applied to input B and brecorded.
/// </summary>
private string __main_binput_gotfocus(){

try{
if (var__main_brecorded.ToLower(b4p.cul)!="true"&&var__main_calculationperformed.ToLower(b4p.cul)=="true"){
__main_clearwindow();
}
var__main_afocus="false";
var__main_bfocus="true";
var__main_cfocus="false";
var__main_dfocus="false";
var__main_efocus="false";
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_binput_gotfocus"); 
return "";
}}
/// <summary>
/// Multiplies by 180, then divides by π. For example, "3.14159265358979" becomes "180", and ""
/// becomes "0". Non-numeric text ends in the catch and returns "".
/// </summary>
private string __main_radtodeg(string var__main_tobechanged){

try{
var__main_tobechanged=((((var__main_tobechanged!="")?double.Parse(var__main_tobechanged,b4p.cul):0))*180).ToString(b4p.cul);
var__main_tobechanged=((((var__main_tobechanged!="")?double.Parse(var__main_tobechanged,b4p.cul):0))/3.14159265358979).ToString(b4p.cul);
return var__main_tobechanged;
}
catch (Exception exc){
 ShowError(exc,"__main_radtodeg"); 
return "";
}}
private string __main_circlemenu_click(){

try{
this.var__main_shapeselected="0";
__main_initializewindow();
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_circlemenu_click"); 
return "";
}}
private string __main_ringmenu_click(){

try{
this.var__main_shapeselected="4";
__main_initializewindow();
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_ringmenu_click"); 
return "";
}}
/// <summary>
/// Syncs the unit label and the two menu checks with degselected. If a result is already shown, it
/// recalculates it so the result appears in the chosen unit.
/// </summary>
private string __main_loadinterface(){

try{
if (var__main_degselected.ToLower(b4p.cul)=="true"){
__main_deglabel.Text=__main_lang("deg");
__main_degreesmenu.Checked=true;
__main_radiansmenu.Checked=false;
}
else {
__main_deglabel.Text=__main_lang("rad");
__main_radiansmenu.Checked=true;
__main_degreesmenu.Checked=false;
}
if (var__main_calculationperformed.ToLower(b4p.cul)=="true"){
__main_calculateresult();
}
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_loadinterface"); 
return "";
}}
private string __main_parabolamenu_click(){

try{
this.var__main_shapeselected="11";
__main_initializewindow();
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_parabolamenu_click"); 
return "";
}}
/// <summary>
/// The area is added unless trialversion is "true" and the shape is something other than "3". For
/// example, a total of "5" and an area of "2.5" give "7.5". __main_runningtotal is called in both
/// cases, even when the total is unchanged.
/// </summary>
private string __main_addmenu_click(){

try{
if ((var__main_trialversion.ToLower(b4p.cul)!="true").ToString(b4p.cul).ToLower(b4p.cul).ToLower(b4p.cul)=="true"||LCompareEqual(var__main_shapeselected,"3")){
var__main_totalarea=(((((var__main_totalarea!="")?double.Parse(var__main_totalarea,b4p.cul):0))+((((var__main_arearesult!="")?double.Parse(var__main_arearesult,b4p.cul):0))))).ToString(b4p.cul);
}
__main_runningtotal(var__main_totalarea);
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_addmenu_click"); 
return "";
}}
private string __main_octagonmenu_click(){

try{
this.var__main_shapeselected="32";
__main_initializewindow();
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_octagonmenu_click"); 
return "";
}}
private string __main_einput_gotfocus(){

try{
if (var__main_erecorded.ToLower(b4p.cul)!="true"&&var__main_calculationperformed.ToLower(b4p.cul)=="true"){
__main_clearwindow();
}
var__main_afocus="false";
var__main_bfocus="false";
var__main_cfocus="false";
var__main_dfocus="false";
var__main_efocus="true";
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_einput_gotfocus"); 
return "";
}}
/// <summary>
/// Uses the same gate as adding. For example, a total of "5" minus an area of "2.5" gives "2.5",
/// and empty strings count as 0.
/// </summary>
private string __main_subtractmenu_click(){

try{
if ((var__main_trialversion.ToLower(b4p.cul)!="true").ToString(b4p.cul).ToLower(b4p.cul).ToLower(b4p.cul)=="true"||LCompareEqual(var__main_shapeselected,"3")){
var__main_totalarea=(((((var__main_totalarea!="")?double.Parse(var__main_totalarea,b4p.cul):0))-((((var__main_arearesult!="")?double.Parse(var__main_arearesult,b4p.cul):0))))).ToString(b4p.cul);
}
__main_runningtotal(var__main_totalarea);
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_subtractmenu_click"); 
return "";
}}
/// <summary>
/// On HTTP 200, the reply is handed to __main_notifyresponse to be read as a string. On any other
/// code, the label shows the notifytext saved in preferences.
/// </summary>
private string __main_notifyrequest_response(){

try{
if (__main_notifyrequest.ResponseCode==200){
__main_notifyresponse.Value=__main_notifyrequest.AsyncResponse;
__main_notifyresponse.GetAsyncString();
}
else {
__main_notifylabel.Text=this.var__main_notifytext;
}
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_notifyrequest_response"); 
return "";
}}
/// <summary>
/// Any status other than 200 shows the translated failure message on the send label.
/// </summary>
private string __main_request_response(){

try{
if (__main_request.ResponseCode==200){
__main_response.Value=__main_request.AsyncResponse;
__main_response.GetAsyncString();
}
else {
__main_sendlabel.Text=__main_lang("Message could not be sent");
}
return "";
}
catch (Exception exc){
 ShowError(exc,"__main_request_response"); 
return "";
}}
}
}
