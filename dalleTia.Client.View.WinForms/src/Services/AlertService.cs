/*
 * Shows pop-up alerts over the owner form through one shared DevExpress AlertControl and runs an
 * optional callback when an alert is clicked. Show and ShowHtml differ only in the control's
 * HTML-text switch, which is set on each call because the control is shared. Only one callback is
 * held, and each call replaces it.
 */
using DevExpress.XtraBars.Alerter;
using dalleTia.Client.Model.Services;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace dalleTia.Client.View.WinForms.Services;
public class AlertService : IAlertService {
    private readonly Form _Owner;
    private AlertControl _Alert = new AlertControl();
    private Action _AlertClicked;
    private AlertInfo _AlertClickedInfo;
    public AlertService(Form owner) {
        _Owner = owner;
       _Alert.AlertClick += _Alert_AlertClick;
       _Alert.FormClosing += _Alert_FormClosing;
    }
    private void _Alert_FormClosing(object sender, AlertFormClosingEventArgs e) {
        // Reference comparison, so the callback is dropped only when the alert from the latest
        // Show or ShowHtml closes, not when older ones do.
        if (e.AlertForm?.Info == _AlertClickedInfo)
            _AlertClicked = null;
    }
    private void _Alert_AlertClick(object sender, AlertClickEventArgs e) {
        _AlertClicked?.Invoke();
    }
    public void Show(string caption, string text, string hotTrackedText = null, Image image = null, Action alertClicked = null) {
        _Alert.AllowHtmlText = false;
        _AlertClicked = alertClicked;
        _AlertClickedInfo = new AlertInfo(caption, text, hotTrackedText, image);
        _Alert.Show(_Owner, _AlertClickedInfo);
    }
    public void ShowHtml(string caption, string text, string hotTrackedText = null, Image image = null, Action alertClicked = null) {
        _Alert.AllowHtmlText = true;
        _AlertClicked = alertClicked;
        _AlertClickedInfo = new AlertInfo(caption, text, hotTrackedText, image);
        _Alert.Show(_Owner, _AlertClickedInfo);
    }
}
