/*
 * Drives the on-screen body of a character. In Start it caches the child renderers, the animator,
 * the audio sources and the right hand's shield collider by fixed child paths, then paints
 * equipment sprites from the BasePerson given through SetPerson. Movement calls toggle the foot
 * walk animation and footstep sound, hurt calls tint the body or flicker the left hand, and shield
 * calls switch the right hand's layer and collider. EnterAttackPhase starts an attack as one
 * coroutine: it tells the person the attack began, spawns the Attack, animates the left hand frame
 * by frame through its phases, and finally tells the person and any subclass that the attack
 * ended. A shove-aside flag on the attack cuts the swing short and replaces the normal ending with
 * a stun and recovery sequence.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;
public class BasePersonBehaviour : MonoBehaviour
{
    /// <summary>
    /// Static, so one value serves every instance. InitLayerMask fills it once with a bitmask of
    /// the Player, AIPerson, Wall and Facility layers, and puts the Shield layer in the next field.
    /// </summary>
    protected static int _rayCastLayerMask = 0;
    protected static int _rayCastShieldMask = 0;
    protected static bool _isInitMaskArray = false;

    protected SortingGroup _sortingGroup;

    protected Animator _footAnimator;
    protected AudioSource _footAudio;

    protected SpriteRenderer _bodySprite;

    protected GameObject _leftHand;
    protected SpriteRenderer _leftHandSprite;

    protected GameObject _rightHand;
    protected SpriteRenderer _rightHandSprite;
    protected AudioSource _handAudio;

    protected CircleCollider2D _shieldCollider;

    protected SpriteRenderer _helmetSprite;
    protected SpriteRenderer _suitSprite;
    protected SpriteRenderer _leggingSprite;
    protected SpriteRenderer _bootLeftSprite;
    protected SpriteRenderer _bootRightSprite;

    protected AudioSource _bodyAudio;

    /// <summary>
    /// Loop flag for ShowTetanyAnimation. Clearing it lets every running flicker coroutine exit
    /// after its current cycle.
    /// </summary>
    protected bool _isShowTetanyAnimation = false;

    /// <summary>
    /// The model this view draws. It is set through SetPerson and read by the refresh, walk and
    /// attack code.
    /// </summary>
    protected BasePerson _person;

    protected Vector2 _curViewPos;





    public BasePerson Person
    {
        get { return _person; }
    }

    /// <summary>
    /// Only stores the reference. Sprites change only in RefreshPersonView, which Start calls once,
    /// so a person set after Start needs an explicit refresh.
    /// </summary>
    public void SetPerson(BasePerson person)
    {
        _person = person;
    }


    /// <summary>
    /// Turns off the shield collider. The null check covers a call made before Start has cached the
    /// collider.
    /// </summary>
    public virtual void Clean()
    {
        if (_shieldCollider != null)
        {
            _shieldCollider.enabled = false;
        }
    }

    /// <summary>
    /// The flag is static, so the body runs once for the whole class and later instances reuse the
    /// masks.
    /// </summary>
    private void InitLayerMask()
    {
        if (!_isInitMaskArray)
        {
            string[] layerArray = new string[] { "Player", "AIPerson", "Wall", "Facility" };
            _rayCastLayerMask = LayerMask.GetMask(layerArray);

            string[] shieldLayerArray = new string[] { "Shield" };
            _rayCastShieldMask = LayerMask.GetMask(shieldLayerArray);

            _isInitMaskArray = true;
        }
    }

    /// <summary>
    /// Child lookups use fixed names (Foot, Body, Hand/HandLeft, Hand/HandRight, Hat, Armor,
    /// Legging, Foot/FootLeft/Boot, Foot/FootRight/Boot), so renaming any of them in the prefab
    /// breaks these lookups. The shield collider sits on the right hand object, and the hand audio
    /// sits on the shared Hand parent.
    /// </summary>
    protected virtual void Start()
    {
        InitLayerMask();

        _sortingGroup = GetComponent<SortingGroup>();

        _footAnimator = gameObject.transform.Find("Foot").GetComponent<Animator>();
        _footAudio = gameObject.transform.Find("Foot").GetComponent<AudioSource>();

        _bodySprite = gameObject.transform.Find("Body").gameObject.GetComponent<SpriteRenderer>();

        _leftHand = gameObject.transform.Find("Hand/HandLeft").gameObject;
        _leftHandSprite = _leftHand.GetComponent<SpriteRenderer>();

        _rightHand = gameObject.transform.Find("Hand/HandRight").gameObject;
        _rightHandSprite = _rightHand.GetComponent<SpriteRenderer>();
        _shieldCollider = _rightHand.GetComponent<CircleCollider2D>();
        _handAudio = gameObject.transform.Find("Hand").GetComponent<AudioSource>();



        _helmetSprite = gameObject.transform.Find("Hat").GetComponent<SpriteRenderer>();
        _suitSprite = gameObject.transform.Find("Armor").GetComponent<SpriteRenderer>();
        _leggingSprite = gameObject.transform.Find("Legging").GetComponent<SpriteRenderer>();
        _bootLeftSprite = gameObject.transform.Find("Foot/FootLeft/Boot").GetComponent<SpriteRenderer>();
        _bootRightSprite = gameObject.transform.Find("Foot/FootRight/Boot").GetComponent<SpriteRenderer>();

        _bodyAudio = GetComponent<AudioSource>();


        // Runs last because the refresh helpers write to the references cached above.
        RefreshPersonView();


    }






    /// <summary>
    /// Z is forced to 0, and the same 2D point is pushed to the person so the model and the view
    /// agree.
    /// </summary>
    public void SetGameObjectPos(Vector2 pos)
    {
        gameObject.transform.position = new Vector3(pos.x, pos.y, 0);
        _person.SetViewPos(pos);
    }







    /// <summary>
    /// Can be called every frame, because the footstep clip starts only when it is not already
    /// playing. The animator speed follows the person's MoveSpeedRate, so faster movers step
    /// faster.
    /// </summary>
    public void ShowWalkAnimation()
    {
        _footAnimator.SetBool("IsWalk", true);
        _footAnimator.speed = _person._abt.MoveSpeedRate;
        if (!_footAudio.isPlaying)
            _footAudio.Play();
    }

    public void StopWalkAnimation()
    {
        _footAnimator.SetBool("IsWalk", false);
        if (_footAudio.isPlaying)
            _footAudio.Stop();
    }







    /// <summary>
    /// Marks the person as readying before the coroutine starts. The coroutine then calls
    /// StartAttack on its first step.
    /// </summary>
    protected void EnterAttackPhase(AttackCfg attackCfg, Vector2 dir)
    {
        _person.StartReadyAttack();
        StartCoroutine(StartAttackCoroutine(attackCfg, dir));
    }


    //创建武器
    private void AddAttack(Attack attack)
    {
        // Remote attacks go to the map grid and get no object on the hand. Every other type builds
        // its AttackCtrl object as a child of the left hand, at WeaponAttackPos with unit scale,
        // so the weapon follows the hand's animated position and rotation.
        if (attack.AttackType == GameEnum.AttackType.Removte)
        {
            SingleController<MapController>.GetInstance().AddAttackToGrid(attack);
        }
        else
        {
            AttackCtrl attackCtrl = new AttackCtrl(attack);
            GameObject go = attackCtrl.GetUnityObj();
            go.transform.SetParent(_leftHand.transform);
            go.transform.localPosition = GameEnum.ConstValue.WeaponAttackPos;
            go.transform.localScale = Vector3.one;
        }
    }


    //攻击结束
    protected virtual void EndAttack()
    {

    }

    /// <summary>
    /// Moves the right hand to the Shield layer and enables its collider. EndShield disables the
    /// collider and resets the hand position but leaves the layer as Shield.
    /// </summary>
    protected virtual void StartShield()
    {
        _rightHand.layer = LayerMask.NameToLayer("Shield");
        _shieldCollider.enabled = true;
    }

    protected virtual void EndShield()
    {
        _shieldCollider.enabled = false;
        _rightHand.transform.localPosition = GameEnum.ConstValue.RightHandPos;
    }

    private void EnterDead()
    {

    }

    #region Hurt Start

    public virtual void ShowHurt()
    {
        StartCoroutine(ChangeBodyColor(Color.red, 0.4f));
    }

    /// <summary>
    /// Restores plain white, not the earlier color. If a second hit arrives within 0.4 seconds, its
    /// red is cut short when the first coroutine sets white.
    /// </summary>
    protected IEnumerator ChangeBodyColor(Color color, float durTime)
    {
        SetSpriteColor(_bodySprite, color);
        yield return new WaitForSeconds(durTime);
        SetSpriteColor(_bodySprite, Color.white);
    }

    protected void SetSpriteColor(SpriteRenderer sprite, Color color)
    {
        sprite.color = color;
    }



    /// <summary>
    /// Each call starts another flicker coroutine. They all stop once EndShowTetany clears the
    /// shared flag.
    /// </summary>
    protected void ShowTetany()
    {
        _isShowTetanyAnimation = true;
        StartCoroutine(ShowTetanyAnimation());
    }

    protected void EndShowTetany()
    {
        _isShowTetanyAnimation = false;
    }

    /// <summary>
    /// Alternates the left hand between invisible and white every 0.1 seconds. The flag is checked
    /// only after the white step, so the hand is visible when the loop exits.
    /// </summary>
    IEnumerator ShowTetanyAnimation()
    {
        while (_isShowTetanyAnimation)
        {
            SetSpriteColor(_leftHandSprite, Color.clear);
            yield return new WaitForSeconds(0.1f);
            SetSpriteColor(_leftHandSprite, Color.white);
            yield return new WaitForSeconds(0.1f);
        }

    }



    //设置手回到初始位置
    protected void ResetLeftHandPos()
    {
        // The null check lets this run before Start has cached the hand.
        if (_leftHand != null)
        {
            _leftHand.transform.localPosition = GameEnum.ConstValue.LeftHandPos;
            _leftHand.transform.localRotation = Quaternion.identity;
        }
    }
    protected void ResetRightHandPos()
    {
        if (_rightHand != null)
        {
            _rightHand.transform.localPosition = GameEnum.ConstValue.RightHandPos;
            _rightHand.transform.localRotation = Quaternion.identity;
        }
    }
    #endregion Hurt_End







    #region Attack_Start

    /// <summary>
    /// Splits the configured pre-attack time into two equal halves, so an _attackPre of 0.6 gives
    /// 0.3 for each.
    /// </summary>
    protected float GetPreTime1(AttackCfg attackCfg)
    {
        return attackCfg._attackPre / 2;
    }

    protected float GetPreTime2(AttackCfg attackCfg)
    {
        return attackCfg._attackPre / 2;
    }

    /// <summary>
    /// Pre-attack hand offset. The direction is weighted 3 to 2 toward x before it is normalized to
    /// length 0.2. So dir (1,0) gives (0.2,0,0), dir (0,1) gives (0,0.2,0), and dir (1,1) gives
    /// about (0.166,0.111,0).
    /// </summary>
    protected Vector3 GetPrePos(AttackCfg attackCfg, Vector2 dir)
    {
        return new Vector3(dir.x * 3f, dir.y * 2f, 0).normalized * 0.2f;
    }
    /// <summary>
    /// The wind-up angle is 25 degrees short of the strike rotation.
    /// </summary>
    protected float GetPreRotation(AttackCfg attackCfg, float angle)
    {
        return GetWeaponRotation(attackCfg, angle) - 25f;
    }


    /// <summary>
    /// Takes an angle in radians and returns z degrees minus WeaponAngleOffset. An angle of π/2
    /// gives 90 minus the offset.
    /// </summary>
    protected float GetWeaponRotation(AttackCfg attackCfg, float angle)
    {
        return angle * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset;
    }

    /// <summary>
    /// Same as GetWeaponRotation, but the radian angle comes from the direction through
    /// GameMathTool.GetAngleByXY.
    /// </summary>
    protected float GetWeaponRotationByDirection(Vector2 dir)
    {
        return GameMathTool.GetAngleByXY(dir.x, dir.y) * Mathf.Rad2Deg - GameEnum.ConstValue.WeaponAngleOffset;
    }

    protected Vector3 GetWeaponPosition()
    {
        return _leftHand.transform.localPosition;

    }

    protected void SetAttackPosition(Vector3 vector)
    {
        _leftHand.transform.localPosition = vector;
    }

    protected void SetAttackRotation(float zAngle)
    {
        _leftHand.transform.localRotation = Quaternion.Euler(0, 0, zAngle);
    }


    /// <summary>
    /// Poses the left hand for the action's current time, then advances that time by this frame's
    /// delta, clamped to totalTime. The pose therefore lags the clock by one frame. The coroutine
    /// loops call this once per frame until IsEnd reports the end.
    /// </summary>
    protected void SetAttackAction(AttackActionInfo actionInfo)
    {
        SetAttackRotation(actionInfo.GetAttackAngleByTime());
        SetAttackPosition(actionInfo.GetAttackPosByTime());
        actionInfo.curTime += Time.deltaTime;
        if (actionInfo.curTime > actionInfo.totalTime)
        {
            actionInfo.curTime = actionInfo.totalTime;
        }
    }

    void ShowActionInfo(AttackActionInfo actionInfo)
    {
        Debug.Log("actionInfo.startAngleZ:" + actionInfo.startAngleZ);
        Debug.Log("actionInfo.targetAngleZ:" + actionInfo.targetAngleZ);

        Debug.Log("actionInfo.startPos:" + actionInfo.startPos);
        Debug.Log("actionInfo.targetPos:" + actionInfo.targetPos);

    }

    /// <summary>
    /// Phases run in order, and each yields once per frame: pre, then weapon creation, then
    /// duration phases A and B, then either the shove-aside recovery or the normal end phase, a
    /// short rest, and the EndAttack callbacks. A phase whose helper returns null is skipped.
    /// </summary>
    protected IEnumerator StartAttackCoroutine(AttackCfg attackCfg, Vector2 dir)
    {

        _person.StartAttack();

        Attack attack = ModelFactory.GenAttack(attackCfg, dir, _person);

        // Dig and the two melee types share the ready sound. Any other type plays nothing here.
        switch (attack.AttackType)
        {
            case GameEnum.AttackType.Stab:
            case GameEnum.AttackType.Slash:
                PlayHandAudio(ResourceName.AUDIO_READATTACK);
                break;
            case GameEnum.AttackType.Removte:
                PlayHandAudio(ResourceName.AUDIO_SHOOT_3);
                break;
            case GameEnum.AttackType.Dig:
                PlayHandAudio(ResourceName.AUDIO_READATTACK);
                break;
        }

        AttackActionInfo preActionInfo = AttackActionHelper.GenAttackPreActionInfo(attack, dir);
        if (preActionInfo != null)
        {
            while (!preActionInfo.IsEnd())
            {
                SetAttackAction(preActionInfo);
                yield return null;
            }
        }

        if (attack != null)
        {
            AddAttack(attack);
        }

        // Holds the last pose applied during the duration phases, so a shove-aside recovery starts
        // from where the swing was interrupted.
        float shoveAsideAngleZ = 0f;
        Vector3 shoveAsidePos = Vector3.zero;

        AttackActionInfo durActionInfo_A = AttackActionHelper.GenAttackDurActionInfo_A(attack, dir);
        if (durActionInfo_A != null)
        {
            // Leaves the phase early as soon as the attack is flagged as shoved aside. Phase B
            // then ends at once by the same test.
            while (!durActionInfo_A.IsEnd() && !attack.ShoveAside)
            {
                SetAttackAction(durActionInfo_A);
                shoveAsideAngleZ = durActionInfo_A.GetAttackAngleByTime();
                shoveAsidePos = durActionInfo_A.GetAttackPosByTime();
                yield return null;
            }
        }

        AttackActionInfo durActionInfo_B = AttackActionHelper.GenAttackDurActionInfo_B(attack, dir);
        if (durActionInfo_B != null)
        {
            while (!durActionInfo_B.IsEnd() && !attack.ShoveAside)
            {
                SetAttackAction(durActionInfo_B);
                shoveAsideAngleZ = durActionInfo_B.GetAttackAngleByTime();
                shoveAsidePos = durActionInfo_B.GetAttackPosByTime();
                yield return null;
            }
        }




        // When shoved aside, the person is put in the Shove behaviour and the left hand flickers
        // for five times the attack's DurTime (1 second for a DurTime of 0.2). Then the behaviour
        // is cleared and the hand animates back from the saved pose.
        if (attack.ShoveAside)
        {
            PlayHandAudio(ResourceName.AUDIO_SHORVE);

            _person.SetBehaviourType(GameEnum.BehaviourType.Shove);
            ShowTetany();
            yield return new WaitForSeconds(attack.DurTime * 5f);
            _person.SetBehaviourType(GameEnum.BehaviourType.Empty);
            EndShowTetany();
            AttackActionInfo endActionInfo = AttackActionHelper.GenEndShoveAsideActionInfo(attack, shoveAsideAngleZ, shoveAsidePos);
            while (!endActionInfo.IsEnd())
            {
                SetAttackAction(endActionInfo);
                yield return null;
            }

        }
        else
        {
            AttackActionInfo endActionInfo = AttackActionHelper.GenAttackEndActionInfo(attack, dir);
            if (endActionInfo != null)
            {
                while (!endActionInfo.IsEnd())
                {
                    SetAttackAction(endActionInfo);
                    yield return null;
                }
            }

        }


        // The rest after the hand is reset lasts a fifth of _attackEnd, so an _attackEnd of 1
        // waits 0.2 seconds.
        float endTime = attackCfg._attackEnd;

        ResetLeftHandPos();
        yield return new WaitForSeconds(endTime * 0.2f);

        // The person is told first, then subclasses are told through the virtual EndAttack.
        if (_person != null)
        {
            _person.EndAttack();
        }
        EndAttack();


    }

    #endregion Attack_End

    #region Person View
    /// <summary>
    /// Redraws every equipment slot from the person. It does nothing while no person is set, and it
    /// relies on the references cached in Start.
    /// </summary>
    public void RefreshPersonView()
    {
        if (_person != null)
        {
            RefreshLeftHand();
            RefreshRightHand();
            RefreshHat();
            RefreshArmor();
            RefreshLegging();
            RefreshBoot();
        }
    }

    /// <summary>
    /// An empty left-hand slot hides the hand object and clears its sprite. A filled slot shows the
    /// hand with the sprite looked up by the item Id.
    /// </summary>
    void RefreshLeftHand()
    {
        if (_person.LeftHandRes != null)
        {
            _leftHand.SetActive(true);
            _leftHand.GetComponent<SpriteRenderer>().sprite = SpriteTool.GetPersonResSpriteById(_person.LeftHandRes.Id);
        }
        else
        {
            _leftHand.SetActive(false);
            _leftHand.GetComponent<SpriteRenderer>().sprite = null;
        }
    }
    /// <summary>
    /// Same rule for the right hand. Because that hand carries the shield collider, an empty slot
    /// also deactivates the shield's object.
    /// </summary>
    void RefreshRightHand()
    {
        if (_person.RightHandRes != null)

        {
            _rightHand.SetActive(true);
            _rightHand.GetComponent<SpriteRenderer>().sprite = SpriteTool.GetPersonResSpriteById(_person.RightHandRes.Id);
        }
        else
        {
            _rightHand.SetActive(false);
            _rightHand.GetComponent<SpriteRenderer>().sprite = null;
        }
    }

    void RefreshHat()
    {
        if (_person.Hat != null)
        {
            _helmetSprite.sprite = SpriteTool.GetPersonResSpriteById(_person.Hat.Id);
        }
        else
        {
            _helmetSprite.sprite = null;
        }
    }
    void RefreshArmor()
    {
        if (_person.Armor != null)
        {
            _suitSprite.sprite = SpriteTool.GetPersonResSpriteById(_person.Armor.Id);
        }
        else
        {
            _suitSprite.sprite = null;
        }
    }
    void RefreshLegging()
    {
        if (_person.Legging != null)
        {
            _leggingSprite.sprite = SpriteTool.GetPersonResSpriteById(_person.Legging.Id);
        }
        else
        {
            _leggingSprite.sprite = null;
        }
    }
    /// <summary>
    /// One boot item dresses both feet with the same sprite.
    /// </summary>
    void RefreshBoot()
    {
        if (_person.Boot != null)
        {
            _bootLeftSprite.sprite = SpriteTool.GetPersonResSpriteById(_person.Boot.Id);
            _bootRightSprite.sprite = SpriteTool.GetPersonResSpriteById(_person.Boot.Id);
        }
        else
        {
            _bootLeftSprite.sprite = null;
            _bootRightSprite.sprite = null;
        }
    }

    #endregion
    /// <summary>
    /// Loads the clip from Resources on every call and restarts the shared hand source, which cuts
    /// off any hand sound still playing.
    /// </summary>
    void PlayHandAudio(string audioPath)
    {
        _handAudio.clip = Resources.Load<AudioClip>(audioPath);
        _handAudio.Play();
    }


    void PlayBodyAudio(string audioPath)
    {
        _bodyAudio.clip = Resources.Load<AudioClip>(audioPath);
        _bodyAudio.Play();
    }

    /// <summary>
    /// Picks the body sound by attack type. Dig has no case and plays nothing.
    /// </summary>
    public void PlayHurtAudioByAttack(Attack attack)
    {
        switch (attack.AttackType)
        {
            case GameEnum.AttackType.Stab:
                PlayBodyAudio(ResourceName.AUDIO_SHOOT_1);
                break;
            case GameEnum.AttackType.Slash:
                PlayBodyAudio(ResourceName.AUDIO_SHOOT_2);
                break;
            case GameEnum.AttackType.Removte:
                PlayBodyAudio(ResourceName.AUDIO_SHOOT_1);
                break;
        }
    }
}
