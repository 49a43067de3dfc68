/*
 * Drives the camera rig (this transform) and the camera `cam`. Each frame, Update can ease the rig
 * toward the player. The three Player*Sequence methods play scripted moves built with DOTween
 * under the id "camera". Each of them first completes any earlier "camera" tweens, sets
 * SharedData.isEnabled to false, and sets it back to true in the final callback. AdjustScreen fits
 * the level's footprint on screen by probing from a fixed pose. From that fit it tweens the rig
 * position, the camera distance, the clip planes and the shadow distance. OnDrawGizmosSelected
 * repeats the same probe to draw it in the editor.
 */
using DG.Tweening;
using UnityEngine;

public class CameraHandler : MonoBehaviour
{
    public Camera cam;
    public Gameplay gameplay;
    public bool follow;
    public bool prevfollow;
    public Bounds bounds;
    /// <summary>
    /// Horizontal plane through the world origin with an upward normal. Screen-corner rays are
    /// intersected with it, so every fitted point lies at y = 0.
    /// </summary>
    Plane plane = new Plane(Vector3.up, Vector3.zero);
    public UnityStandardAssets.ImageEffects.Rewind rewind;
    
    /// <summary>
    /// Recomputed by AdjustScreen, where it sets the camera's local z as -6 - zoom * 2.5, for
    /// example -13.5 at the default of 3.
    /// </summary>
    public float zoom = 3f;

    /// <summary>
    /// Captured once in Start; every sequence rotates the rig back to these angles at its end.
    /// </summary>
    private Vector3 initRot;
    /// <summary>
    /// Screen center and half screen width in pixels, taken once in Start and used to normalize the
    /// player's offset in Update.
    /// </summary>
    private Vector2 center;
    private float w;
    private bool cinematicCamera;
    private int slowdownTime;
    
    private bool firstTimeTrailerPosUse;
    private Vector3 trailerPos;
    /// <summary>
    /// Last normalized screen offset of the player computed by Update; 0 is the center and 1 is
    /// half a screen width away.
    /// </summary>
    public float dist = 0;

    // Use this for initialization
    public void Start()
    {
        initRot = transform.localRotation.eulerAngles;
        center = new Vector2(Screen.width/2,Screen.height/2);
        w = Screen.width / 2;
    }

    // Update is called once per frame
    public void Update()
    {
        if(follow)
        {
            if (SharedData.isEnabled) {
                // Pixel distance from the screen center to the player, divided by half the width.
                // For example, on a 1920-wide screen a player 480 px off center gives 480 / 960 =
                // 0.5.
                dist = (Vector2.Distance(center, cam.WorldToScreenPoint(SharedData.player.transform.position)) / w);
                // Inside 0.3 the value is quartered, so the rig barely drifts near the center. A
                // value of 0.2 becomes 0.05, while 0.5 is kept.
                if (dist < 0.3f) {
                    dist = dist / 4f;
                }
                // Exponential smoothing toward a point 2 units past the player on z. The factor
                // Time.deltaTime * 4 * dist grows with the offset, and Lerp clamps it at 1, which
                // snaps the rig.
                transform.localPosition = Vector3.Lerp(transform.localPosition, SharedData.player.transform.localPosition + new Vector3(0, 0, 2), Time.deltaTime * (4f * dist));
            }
        }
        prevfollow = follow;
    }

    public void Follow(bool value)
    {
        follow = value;
    }
    
    /// <summary>
    /// Runs 3 s of rise, tilt and dolly, then the door callbacks, a 2 s hold and a 1 s return: 6 s
    /// in total. It does nothing while input is disabled.
    /// </summary>
    public void PlayerOpenDoorSequence(GameObject doorBlock)
    {
        if (!SharedData.isEnabled) return;
        
        // Finishes any running "camera" tweens and fires their callbacks, so AdjustScreen tweens
        // cannot fight this sequence over the same transforms.
        DOTween.Complete("camera",true);
        Sequence seq = DOTween.Sequence().SetId("camera").SetEase(Ease.OutQuad);
        
        Vector3 startPos = transform.localPosition;
        Vector3 camStartPos = cam.transform.localPosition;

        // The player is sent up before input is locked on the next line.
        SharedData.player.MoveCommand(Directions.UP);

        // Locks gameplay and also stops Update's following until the last callback below.
        SharedData.isEnabled = false;
        
        // The three joined tweens run in parallel. The camera moves 2 units toward negative local
        // z, the rig rises 2 units, and the rig tilts by an added -5 degrees on x.
        seq.Append(cam.transform.DOLocalMoveZ(cam.transform.localPosition.z - 2, 3.0f).SetEase(Ease.InOutQuad));
        seq.Join(transform.DOLocalMoveY(transform.localPosition.y + 2,3.0f).SetEase(Ease.InOutQuad));
        seq.Join(transform.DOLocalRotate(new Vector3(-5, 0, 0), 3.0f,RotateMode.LocalAxisAdd).SetEase(Ease.InOutQuad));

        // Without a door, the camera motion, vibration, hold and return still play.
        if(doorBlock!=null)
        {
            seq.AppendCallback(()=>
            {
                doorBlock.GetComponent<Animator>().SetTrigger("Open");
                DarkTonic.MasterAudio.MasterAudio.PlaySound3DAndForget("Gate_Open", doorBlock.transform);
            });
        }

        seq.AppendCallback(delegate
        {
            SharedData.inputs.Vibrate(Vibrate.Small);
        });
        
        seq.AppendInterval(2f);
        // Returns the rig and the camera z to the values saved before the sequence, over 1 s.
        seq.Append(transform.DOLocalMove(startPos, 1f));
        seq.Join(transform.DORotate(initRot, 1f));
        seq.Join(cam.transform.DOLocalMoveZ(camStartPos.z, 1f));
        
        seq.AppendCallback(()=>
        {
            SharedData.isEnabled = true;
        });
    }

    /// <summary>
    /// When useAnim is false, the player animation and the sound are skipped, but the camera still
    /// zooms and restores.
    /// </summary>
    public void PlayerWinItemSequence(bool useAnim = true)
    {
        if (!SharedData.isEnabled) return;
        DOTween.Complete("camera",true);
        
        Sequence seq = DOTween.Sequence().SetId("camera").SetEase(Ease.OutQuad);
        
        Vector3 startPos = transform.localPosition;
        Vector3 camStartPos = cam.transform.localPosition;
        
        // The original clip planes are saved so the final zero-length tweens can put them back.
        float camStartDist = cam.nearClipPlane;
        float camEndDist = cam.farClipPlane;
        
        if (useAnim)
        SharedData.player.WinItem(true);
        SharedData.isEnabled = false;
        
        if (useAnim)
        DarkTonic.MasterAudio.MasterAudio.PlaySoundAndForget("GrabKey");
        
        // Over 1 s the camera moves to local z -5, the rig moves 3 units above the player and
        // tilts -20 degrees, and the clip planes tighten to near 1 and far 50.
        seq.Append(cam.transform.DOLocalMoveZ(-5, 1.0f).SetEase(Ease.OutQuad));
        seq.Join(transform.DOLocalMove(SharedData.player.transform.position + new Vector3(0, 3, 0), 1.0f).SetEase(Ease.OutQuad));
        seq.Join(transform.DOLocalRotate(new Vector3(-20, 0, 0), 1.0f, RotateMode.LocalAxisAdd));
        seq.Join(DOTween.To((x) => { cam.nearClipPlane = x; }, cam.nearClipPlane, 1, 1));
        seq.Join(DOTween.To((x) => { cam.farClipPlane = x; }, cam.farClipPlane, 50, 1));
        // Then comes a slow 3 s drift to -4.5 before the player's win animation is stopped.
        seq.Append(cam.transform.DOLocalMoveZ(-4.5f, 3).SetEase(Ease.InOutQuad));
        
        seq.AppendCallback(()=>
        {
            SharedData.player.WinItem(false);
        });
        
        // Zero-duration tweens snap position, rotation, camera z and both clip planes back in one
        // step.
        seq.Append(transform.DOLocalMove(startPos, 0f));
        seq.Join(transform.DORotate(initRot, 0f));
        seq.Join(cam.transform.DOLocalMoveZ(camStartPos.z, 0f));
        
        seq.Join(DOTween.To((x) => { cam.nearClipPlane = x; }, cam.nearClipPlane, camStartDist, 0f));
        seq.Join(DOTween.To((x) => { cam.farClipPlane = x; }, cam.farClipPlane, camEndDist, 0f));
        
        // Input is restored only after everything has been put back.
        seq.AppendCallback(()=>
        {
            SharedData.isEnabled = true;
        });
    }

    /// <summary>
    /// time sets the length of the final drift. The first phase lasts 1 s, because its longest
    /// joined tween is the camera move, so the default of 2 gives 3 s in total.
    /// </summary>
    public void PlayerStuckSequence(float time = 2.0f)
    {
        if (!SharedData.isEnabled) return;
        DOTween.Complete("camera",true);

        Sequence seq = DOTween.Sequence().SetId("camera").SetEase(Ease.OutQuad);

        Vector3 startPos = transform.localPosition;
        Vector3 camStartPos = cam.transform.localPosition;

        float camStartDist = cam.nearClipPlane;
        float camEndDist = cam.farClipPlane;

        // The player is pushed down before input is locked.
        SharedData.player.MoveCommand(Directions.DOWN);

        SharedData.isEnabled = false;

        seq.Append(cam.transform.DOLocalMoveZ(-8, 1.0f).SetEase(Ease.OutQuad));
        // The rig reaches 2 units above the player in 0.5 s, while the camera move joined with it
        // takes 1 s.
        seq.Join(transform.DOLocalMove(SharedData.player.transform.position + new Vector3(0, 2, 0), 0.5f).SetEase(Ease.OutCirc));
        seq.Join(transform.DOLocalRotate(new Vector3(-20, 0, 0), 0.5f, RotateMode.LocalAxisAdd));
        seq.Join(DOTween.To((x) => { cam.nearClipPlane = x; }, cam.nearClipPlane, 1, 0.5f));
        seq.Join(DOTween.To((x) => { cam.farClipPlane = x; }, cam.farClipPlane, 50, 0.5f));
        seq.Append(cam.transform.DOLocalMoveZ(-7.5f, time).SetEase(Ease.OutCirc));

        // Like the win sequence, this ends with zero-length tweens that snap every saved value
        // back.
        seq.Append(transform.DOLocalMove(startPos, 0f));
        seq.Join(transform.DORotate(initRot, 0f));
        seq.Join(cam.transform.DOLocalMoveZ(camStartPos.z, 0f));

        seq.Join(DOTween.To((x) => { cam.nearClipPlane = x; }, cam.nearClipPlane, camStartDist, 0f));
        seq.Join(DOTween.To((x) => { cam.farClipPlane = x; }, cam.farClipPlane, camEndDist, 0f));

        seq.AppendCallback(() => {
            SharedData.isEnabled = true;
        });
    }

    /// <summary>
    /// transitionSpeed is the duration of the rig move; the clip-plane, shadow and camera z tweens
    /// take half of it. A zero targetPos means the computed center is used, so a real target at
    /// exactly the origin is treated the same way.
    /// </summary>
    public void AdjustScreen(float transitionSpeed = 2.0f, Vector3 targetPos = new Vector3())
    {
        var w = SharedData.width;
        var h = SharedData.height;

        // These constants shape the bounds. For example, width 10 and height 8 give size (12, 0.1,
        // 8) centered at ToWorld(0, -1) + (4.5, 0, -3.5).
        var uWidth = -1;
        var upSide = 1;
        var bottomSide = 0;

        bounds = new Bounds(
            SharedData.origin.ToWorld(new Vector2(0, uWidth)) + new Vector3(w * 0.5f - 0.5f, 0, -(h - bottomSide) * 0.5f + 0.5f),
            new Vector3(w + upSide * 2, 0.1f, h + bottomSide)
        );
        
        // The pose is saved because the probe below moves the rig and the camera; it is restored
        // before any tween starts.
        Vector3 startPos = transform.localPosition;
        Vector3 camStartPos = cam.transform.localPosition;

        // Get corners of distance frustrum
        
        transform.localPosition = bounds.center;
        // With the rig at the bounds center and the camera at local z -30, the projections come
        // from a fixed reference pose, whatever the current view.
        cam.transform.localPosition = new Vector3(camStartPos.x, camStartPos.y, -30);
        
        // The four corners of the footprint are projected to screen space.
        var cMin = cam.WorldToScreenPoint(bounds.min);
        var cMax = cam.WorldToScreenPoint(new Vector3(bounds.max.x, 0, bounds.min.z));
        var cMax1 = cam.WorldToScreenPoint(new Vector3(bounds.min.x, 0, bounds.max.z));
        var cMax2 = cam.WorldToScreenPoint(bounds.max);

        // Builds the screen-space rectangle that encloses those four projections.
        var minscreen = cMin;
        var maxscreen = cMin;

        minscreen = Vector3.Min(minscreen, cMax);
        maxscreen = Vector3.Max(maxscreen, cMax);

        minscreen = Vector3.Min(minscreen, cMax1);
        maxscreen = Vector3.Max(maxscreen, cMax1);

        minscreen = Vector3.Min(minscreen, cMax2);
        maxscreen = Vector3.Max(maxscreen, cMax2);

        // Draw rays
        Ray downrayL = cam.ScreenPointToRay(minscreen);
        // Rays go through the rectangle's corners: (minX, minY), (minX, maxY), (maxX, minY) and
        // (maxX, maxY), in that order.
        Ray downrayR = cam.ScreenPointToRay(new Vector3(minscreen.x,maxscreen.y));

        Ray topL = cam.ScreenPointToRay(new Vector3(maxscreen.x,minscreen.y));
        Ray topR = cam.ScreenPointToRay(maxscreen);

        // find intersections

        float enter;
        // Each enter is the distance along its ray to the y = 0 plane.
        plane.Raycast(downrayL, out enter);
        float enter2;
        plane.Raycast(downrayR, out enter2);
        float enter3;
        plane.Raycast(topL, out enter3);
        float enter4;
        plane.Raycast(topR, out enter4);
        
        
        var l = downrayL.GetPoint(enter);
        var ul = downrayR.GetPoint(enter2);
        var r = topL.GetPoint(enter3);
        var ur = topR.GetPoint(enter4);
        
        // targt and rl are the midpoints of the maxY and minY edges, and lr and ru are those of
        // the minX and maxX edges. onCenter lies halfway between targt and rl.
        var targt = ul + (ur-ul)*0.5f;
        var rl = r + (l-r)*0.5f;
        var lr = ul + (l-ul)*0.5f;
        var ru = r + (ur-r)*0.5f;
        var onCenter = (rl + targt)*0.5f;

        // The pose is restored so the tweens start from where the camera really is.
        transform.localPosition = startPos;
        cam.transform.localPosition = camStartPos;
        
        DOTween.Complete("camera",true);

        // Width is divided by the aspect ratio so it can be compared with depth. A 16-wide, 7-deep
        // area at 16:9 gives max(9, 7) * 0.5 = 4.5.
        zoom = Mathf.Max(Mathf.Abs(lr.x-ru.x) / ((float)Screen.width / Screen.height),Mathf.Abs(targt.z-rl.z)) * 0.5f;

        // In follow mode the fit is ignored and a fixed zoom of 5 is used.
        if (follow) zoom = 5;
        
        // For example, zoom 4.5 gives -17.25 and zoom 5 gives -18.5.
        var distance =  - 6 - zoom * 2.5f;
        
        // With distance -17.25 and zoom 4.5, the targets are shadow 31.75, near 2.175 and far
        // 40.125. The near target is positive only while zoom is above 1.6.
        DOTween.To((x) => { QualitySettings.shadowDistance = x; }, QualitySettings.shadowDistance, -distance + 10 + zoom, transitionSpeed * 0.5f).SetEase(Ease.Linear).SetId("camera");
        DOTween.To((x) => { cam.nearClipPlane = x; }, cam.nearClipPlane, (-distance - 10) * 0.3f, transitionSpeed * 0.5f).SetEase(Ease.Linear).SetId("camera");
        DOTween.To((x) => { cam.farClipPlane = x; }, cam.farClipPlane, (-distance + 5 + zoom) * 1.5f, transitionSpeed * 0.5f).SetEase(Ease.Linear).SetId("camera");
        // When cinematicCamera is set, the rig stays in place and only the camera z, clip and
        // shadow tweens run.
        if(!cinematicCamera)
        {
            if (targetPos != new Vector3())
            {
                transform.DOLocalMove(targetPos, transitionSpeed).SetEase(Ease.InOutQuad).SetId("camera");
            }
            else
            {
                transform.DOLocalMove(onCenter, transitionSpeed).SetEase(Ease.InOutQuad).SetId("camera");
            }
        }
        
        // Moves the camera along its local z to the computed distance.
        cam.transform.DOLocalMoveZ(distance, transitionSpeed * 0.5f).SetId("camera");
        
        DarkTonic.MasterAudio.MasterAudio.PlaySoundAndForget("Level_change");
    }

    /// <summary>
    /// Draws the current bounds as a cube, then rebuilds the bounds field with a zero offset, so
    /// the field keeps this version until AdjustScreen runs again. It then traces the same
    /// screen-rectangle fit as AdjustScreen.
    /// </summary>
    public void OnDrawGizmosSelected()
    {
        Gizmos.color = new Color(1, 0, 0, 0.7f);

        var w = SharedData.width;
        var h = SharedData.height;

        Gizmos.DrawCube(bounds.center, bounds.size);
        
        Vector3 camStartPos = cam.transform.localPosition;
        Vector3 startPos = transform.localPosition;
        
        // Uses the same reference pose as AdjustScreen; it is undone at the end.
        transform.localPosition = bounds.center;
        cam.transform.localPosition = new Vector3(camStartPos.x, camStartPos.y, -30);
        
        
        Gizmos.DrawLine(bounds.center, bounds.center + Vector3.up * 3);

        var uTstWidth = 0;
        var tbSide = 0;
        var upP = 1;

        bounds = new Bounds(
            SharedData.origin.ToWorld(new Vector2(0, uTstWidth)) + new Vector3(w * 0.5f - 0.5f, 0, -(h - tbSide) * 0.5f + 0.5f),
            new Vector3(w + upP * 2, 0.1f, h + tbSide)
        );
        
        // Get corners of distance frustrum

        var cMin = cam.WorldToScreenPoint(bounds.min);
        var cMax = cam.WorldToScreenPoint(new Vector3(bounds.max.x, 0, bounds.min.z));
        var cMax1 = cam.WorldToScreenPoint(new Vector3(bounds.min.x, 0, bounds.max.z));
        var cMax2 = cam.WorldToScreenPoint(bounds.max);

        var minscreen = cMin;
        var maxscreen = cMin;

        minscreen = Vector3.Min(minscreen, cMax);
        maxscreen = Vector3.Max(maxscreen, cMax);

        minscreen = Vector3.Min(minscreen, cMax1);
        maxscreen = Vector3.Max(maxscreen, cMax1);

        minscreen = Vector3.Min(minscreen, cMax2);
        maxscreen = Vector3.Max(maxscreen, cMax2);

        // Draw rays
        Ray topleftscreen = cam.ScreenPointToRay(minscreen);
        Ray bottomleftscreen = cam.ScreenPointToRay(new Vector3(minscreen.x,maxscreen.y));

        Ray topRightscreen = cam.ScreenPointToRay(new Vector3(maxscreen.x,minscreen.y));
        Ray bottomRightscreen = cam.ScreenPointToRay(maxscreen);

        // find intersections

        float enter;
        plane.Raycast(topleftscreen, out enter);
        float enter2;
        plane.Raycast(bottomleftscreen, out enter2);
        float enter3;
        plane.Raycast(topRightscreen, out enter3);
        float enter4;
        plane.Raycast(bottomRightscreen, out enter4);
        
        
        var l = topleftscreen.GetPoint(enter);
        var ul = bottomleftscreen.GetPoint(enter2);
        var r = topRightscreen.GetPoint(enter3);
        var ur = bottomRightscreen.GetPoint(enter4);
        
        var targt = ul + (ur-ul)*0.5f;
        var rl = r + (l-r)*0.5f;
        var onCenter = (rl + targt)*0.5f;

        Gizmos.color = new Color(1, 0, 0, 1.0f);

        // Outlines the ground quad hit by the four rectangle corners and marks its center with a
        // vertical line.
        Gizmos.DrawLine(ul, l);
        Gizmos.DrawLine(l, r);
        Gizmos.DrawLine(r, ur);
        Gizmos.DrawLine(ul, ur);
        Gizmos.DrawLine(onCenter, onCenter + Vector3.up * 3);
        
        // Puts the rig and the camera back, so selecting the object in the editor leaves them
        // where they were.
        transform.localPosition = startPos;
        cam.transform.localPosition = camStartPos;
    }
}
