/*
 * Entering hands four callbacks to UpdateVersionManager before starting the update, so every
 * report it makes comes back here. A running check shows the loading hint. A failed check shows a
 * box whose button starts the update again under the same callbacks. A new version shows a box
 * that opens the download address. A finished update loads the notices when the server lists them
 * and moves to LogoState, whose change runs Exit and closes the hint.
 */
using UnityEngine;

namespace Assets.Script.Common.StateMachine
{
    /// <summary>
    /// Brings the downloaded assets up to the server's list before the logo; the notice list comes
    /// with them.
    /// </summary>
    public class CheckUpdateState : State
    {
        public static string StateName
        {
            get { return typeof(CheckUpdateState).Name; }
        }

        public override void Enter()
        {
            UpdateVersionManager update = MonoSingleton<UpdateVersionManager>.Instance;
            update.UpdateCheckVersion = CheckVersion;
            update.UpdateCheckVersionLose = CheckVersionLose;
            update.UpdateVersion = NewVersion;
            update.UpdateResOver = UpdateOver;
            update.StartUpdate();
        }

        public override void Exit()
        {
            MonoSingleton<HintManager>.Instance.CloseLoad();
        }

        private void CheckVersion(object obj)
        {
            MonoSingleton<HintManager>.Instance.OpenLoad();
            MonoSingleton<HintManager>.Instance.AddHintStr(ConstString.CHECKVERSION);
        }

        private void CheckVersionLose(object obj)
        {
            MonoSingleton<HintManager>.Instance.CloseLoad();
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo(ConstString.CHECKVERSIONLOSECONTENT, ConstString.CHECKVERSIONLOSE,
                ConstString.OFFNETTIPSBUTTON, Retry);
        }

        private void Retry(GameObject go)
        {
            // The state is still current, so the callbacks set in Enter receive the new attempt's
            // results.
            MonoSingleton<UpdateVersionManager>.Instance.StartUpdate();
        }

        // The game must be replaced from the download address; the chain stays idle meanwhile.
        private void NewVersion(object obj)
        {
            MonoSingleton<HintManager>.Instance.CloseLoad();
            Singleton<UISystem>.Instance.ShowGameUI("MessageBoxUI");
            Singleton<UISystem>.Instance.MessageBoxUI.SetInfo(ConstString.CHECKVERSIONCONTENT, ConstString.CHECKVERSIONTITLE,
                ConstString.CHECKVERSIONDOWNLOAD, OpenDownLoad, MsgBoxDisType.TEXT, MessageBoxType.None, string.Empty, null, false);
        }

        private void OpenDownLoad(GameObject go)
        {
            Application.OpenURL(MonoSingleton<UpdateVersionManager>.Instance.VersionDownLoadUrl);
        }

        private void UpdateOver(object obj)
        {
            // A server that lists no notices leaves the hall without any.
            if (!string.IsNullOrEmpty(MonoSingleton<UpdateVersionManager>.Instance.GetFilePath("Notice_Events")))
            {
                MonoSingleton<UpLoadNoticeFileManager>.Instance.Initialize();
            }
            MonoSingleton<Boot>.Instance.StateMachine.ChangeState(LogoState.StateName);
        }
    }
}
