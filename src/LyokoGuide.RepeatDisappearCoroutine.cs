public partial class LyokoGuide : LyokoElement
{
    private sealed partial class bc : System.Collections.IEnumerator, System.IDisposable, System.Collections.Generic.IEnumerator<object>
    {
        [System.Diagnostics.DebuggerHiddenAttribute]
        public void Dispose()
        {
            // Marks the sequence as disposed and finished, so any later MoveNext falls to the
            // default case and returns false.
            oa = true;
            oc = -1;
        }
        object System.Collections.IEnumerator.Current
        {
            [System.Diagnostics.DebuggerHiddenAttribute]
            get
            {
                return nz;
            }
        }
        object System.Collections.Generic.IEnumerator<object>.Current
        {
            [System.Diagnostics.DebuggerHiddenAttribute]
            get
            {
                return nz;
            }
        }
        [System.Diagnostics.DebuggerHiddenAttribute]
        public void Reset()
        {
            // Restarting is not supported; a fresh enumerator is needed to replay the flicker.
            throw new System.NotSupportedException();
        }
        public bool MoveNext()
        {
            int state = oc;
            // The state is cleared before any work, so a return that sets no new state leaves the
            // sequence finished.
            oc = -1;
            switch (state)
            {
            // First step: reattach Mcarte to this object's transform and capture its current
            // colours as the base for the flicker.
            case 0:
                ny.Mcarte.transform.SetParent(ny.transform);
                ny.Mcarte.RevertToOriginalPos(0.2f);
                nt = ny.Mpoint_spriteRenderer.color;
                nu = ny.Mcarte.GetBgColor();
                nv = ny.Mcarte.GetLineColor();
                if (!ny.inTour)
                {
                    ny.Mcarte.RevertToOriginalPos(0.1f);
                }
                // While T_chute is running the flicker is skipped and the object is hidden at
                // once.
                if (ny.T_chute.IsRunning())
                {
                    ny.gameObject.transform.localPosition = new UnityEngine.Vector3(0f, 0f, 0f);
                    ny.gameObject.SetActive(false);
                    FinishAnimation();
                    return false;
                }
                nw = 0f;
                nx = 0;
                break;
            case 1:
                nx++;
                break;
            default:
                return false;
            }
            // Steps run for nx values 0 to 12, which is 13 waits of 0.09 s, about 1.17 s. Alpha is
            // random until step 12, which sets it to 0 so the last visible frame is transparent.
            if (nx <= 12)
            {
                if (nx == 12)
                {
                    nw = 0f;
                }
                else
                {
                    nw = UnityEngine.Random.Range(0.1f, 0.8f);
                }
                // The same alpha goes to all three cached colours, so the point, background and
                // line fade together.
                nt.a = nw;
                nu.a = nw;
                nv.a = nw;
                ny.Mpoint_spriteRenderer.color = nt;
                ny.Mcarte.SetBgColor(nu);
                ny.Mcarte.line.material.SetColor("_Color", nv);
                nz = new UnityEngine.WaitForSeconds(0.09f);
                // After Dispose this step is still yielded, but it becomes the last one.
                if (!oa)
                {
                    oc = 1;
                }
                return true;
            }
            ny.gameObject.transform.localPosition = new UnityEngine.Vector3(0f, 0f, 0f);
            ny.gameObject.SetActive(false);
            FinishAnimation();
            return false;
        }
        private void FinishAnimation()
        {
            ny.StopCoroutine("CoroutineAnimDisparition");
            ny.rvoController.SetGravity(false);
            ny.SetupVol(true);
            // Leaves the state at -1, so a later MoveNext returns false.
            oc = -1;
        }
    }
}
