/*
 * Shows and runs one attack in the scene. The constructor picks a prefab by attack type, hooks the
 * BulletBehaviour's trigger and update callbacks back into this class, and starts a coroutine that
 * calls DestroySelf once the attack's duration is up. Each trigger contact is routed by attack
 * type: remote bullets end on a wall or an enemy shield, melee attacks end when blocked, dig
 * attacks damage the wall or rock next to the player, and hits otherwise go to damage handling. A
 * null _autoDestroyCoroutine marks an attack that has already ended early. RefreshPosition and
 * RefreshRotation place and aim the object from the attack's start point and direction.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class AttackCtrl : BaseCtrl
{
    /// <summary>
    /// The prefabs are static, so every AttackCtrl shares them; each stays null until InitPrefab
    /// loads it.
    /// </summary>
    public static Object _stabAttackPrefab;
    public static Object _slashAttackPrefab;
    public static Object _remoteAttackPrefab;
    public static Object _digAttackPrefab;
    public static Object _disassembleAttackPrefab;
 
    private BulletBehaviour _bulletBehaviour;
    private SpriteRenderer _spriteRender;
    /// <summary>
    /// Only remote attacks use the rigidbody, to give them a velocity.
    /// </summary>
    private Rigidbody2D _rb;


    private Attack _attack;
    private bool _isDestroy;
    private bool _isShoveAside;

   

    /// <summary>
    /// Handle to the CheckDisappear coroutine. It is kept so an early ending can stop it, and it is
    /// set to null afterwards to mark the attack as ended.
    /// </summary>
    private Coroutine _autoDestroyCoroutine;

    public AttackCtrl(Attack attack)
    {
        // The prefabs must be loaded before the switch below instantiates one.
        InitPrefab();
        _attack = attack;
        _isDestroy = false;
        _isShoveAside = false;
        // AttackType must match one of these cases, because the lines after the switch use
        // _bulletBehaviour. Removte gets no SetLength, since it travels rather than reaching a
        // fixed range.
        switch (attack.AttackType)
        {
            case GameEnum.AttackType.Stab:
                _gameObject = Object.Instantiate(_stabAttackPrefab) as GameObject;
                _bulletBehaviour = _gameObject.GetComponent<BulletBehaviour>();
                _bulletBehaviour.SetLength(_attack.Cfg.AttackRange);
                break;
            case GameEnum.AttackType.Slash:
                _gameObject = Object.Instantiate(_slashAttackPrefab) as GameObject;
                _bulletBehaviour = _gameObject.GetComponent<BulletBehaviour>();
                _bulletBehaviour.SetLength(_attack.Cfg.AttackRange);
                break;
            case GameEnum.AttackType.Removte:
                _gameObject = Object.Instantiate(_remoteAttackPrefab) as GameObject;
                _bulletBehaviour = _gameObject.GetComponent<BulletBehaviour>();
                break;
            case GameEnum.AttackType.Dig:
                _gameObject = Object.Instantiate(_digAttackPrefab) as GameObject;
                _bulletBehaviour = _gameObject.GetComponent<BulletBehaviour>();
                _bulletBehaviour.SetLength(_attack.Cfg.AttackRange);
                break;
            case GameEnum.AttackType.Disassemble:
                _gameObject = Object.Instantiate(_disassembleAttackPrefab) as GameObject;
                _bulletBehaviour = _gameObject.GetComponent<BulletBehaviour>();
                _bulletBehaviour.SetLength(_attack.Cfg.AttackRange);
                break;
           
           
        }

        // These delegates pass the behaviour's trigger and update events on to this object's
        // private handlers.
        _bulletBehaviour.SetTriggerEnterHandler(new OnTriggerCallBack(OnTriggerEnterHandler));
        _bulletBehaviour.SetUpdateHandler(new OnUpdateCallBack(OnUpdateHandler));

        if (attack.AttackType == GameEnum.AttackType.Stab)
        {
            // Stab attacks also get range and angle, taken from the config's _attackRange and
            // _attackAngle fields.
            _bulletBehaviour.SetRange2Angle(_attack.Cfg._attackRange, _attack.Cfg._attackAngle);
        }

        // The prefab needs a child named "Sprite". Find returns null without it, and the
        // GetComponent call would then throw.
        _spriteRender = _gameObject.transform.Find("Sprite").GetComponent<SpriteRenderer>();
        _rb = _gameObject.GetComponent<Rigidbody2D>();

        // The BulletBehaviour hosts the coroutine, so StopCoroutine is later called on that same
        // behaviour.
        _autoDestroyCoroutine = _bulletBehaviour.StartCoroutine(CheckDisappear());
    }


    /// <summary>
    /// Each prefab is loaded from Resources only while its field is still null, so repeated calls
    /// from constructors load nothing again.
    /// </summary>
    public static void InitPrefab()
    {
        if (_stabAttackPrefab == null)
        {
            _stabAttackPrefab = Resources.Load<Object>(ResourceName.PFB_STABATTACKPRE);
        }

        if (_slashAttackPrefab == null)
        {
            _slashAttackPrefab = Resources.Load<Object>(ResourceName.PFB_SLASHATTACKPRE);
        }

        if (_remoteAttackPrefab == null)
        {
            _remoteAttackPrefab = Resources.Load<Object>(ResourceName.PFB_BULLETPRE);
        }

        if (_digAttackPrefab == null)
        {
            _digAttackPrefab = Resources.Load<Object>(ResourceName.PFB_DIGPRE);
        }

        if (_disassembleAttackPrefab == null)
        {
            _disassembleAttackPrefab = Resources.Load<Object>(ResourceName.PFB_DISASSEMEBLEPRE);
        }
    }



    /// <summary>
    /// 刷新方位并行动
    /// </summary>
    public void RefreshPosition()
    {
        // Places the object WeaponAttackDisMin units from StartPos along the unit direction. For
        // example, StartPos (0,0), Dir (3,4) and a distance of 1 give (0.6,0.8).
        _gameObject.transform.localPosition = _attack.StartPos + _attack.Dir.normalized * GameEnum.ConstValue.WeaponAttackDisMin;
        if (_attack.AttackType == GameEnum.AttackType.Removte)
        {
            // Remote bullets move at _moveSpeed along the unit direction. They are turned to face
            // that way, with GetAngleByXY's radians converted to degrees.
            _rb.velocity = _attack.Dir.normalized * _attack.Cfg._moveSpeed;
            float angle = GameMathTool.GetAngleByXY(_attack.Dir.x, _attack.Dir.y);
            _gameObject.transform.localRotation = Quaternion.Euler(0,0, angle * Mathf.Rad2Deg);
        }
    }
    /// <summary>
    /// 刷新角度
    /// </summary>

    public void RefreshRotation()
    {
        // Only Stab attacks are re-aimed here, and this sets the world rotation rather than the
        // local one.
        if (_attack.AttackType == GameEnum.AttackType.Stab)
        {
            float angle = GameMathTool.GetAngleByXY(_attack.Dir.x, _attack.Dir.y);
            _gameObject.transform.rotation = Quaternion.Euler(0, 0, angle * Mathf.Rad2Deg);
        }
    }



    private IEnumerator CheckDisappear()
    {
        // Ends the attack after DurTime seconds unless a contact has already stopped this
        // coroutine.
        yield return new WaitForSeconds(_attack.DurTime);
        DestroySelf();
    }


    private void OnTriggerEnterHandler(Collider2D other)
    {
        // Stab, Slash and any other unlisted type fall through to CheckNormalAttack.
        switch(_attack.AttackType)
        {
            case   GameEnum.AttackType.Removte:
                CheckRemoteAttack(other);
              break;
            case GameEnum.AttackType.Dig:
                CheckDigAttack(other);
                break;
            case GameEnum.AttackType.Disassemble:
                CheckDisassembleAttack(other);
                break;
            default:
                CheckNormalAttack(other);
                break;
        }

        Debug.Log("CurArchiveTime:" + PlayerController.GetInstance().Player.Get2CheckGameTime());
    }

    /// <summary>
    /// 检查远程攻击子弹脚本
    /// </summary>
    /// <param name="other"></param>
    private void CheckRemoteAttack(Collider2D other)
    {
        // A null handle means this bullet has already ended, so any further contacts are ignored.
        if (_autoDestroyCoroutine != null)
        {
            // A wall tag or a shield of another group stops the bullet; any other contact goes to
            // damage handling.
            if (IsCollisionObstruct(other) || IsAttackShoveAside(other))
            {
                // The coroutine is stopped before DestroySelf so the timer does not call
                // DestroySelf a second time; the null assignment then marks the bullet as ended.
                _bulletBehaviour.StopCoroutine(_autoDestroyCoroutine);
                DestroySelf();
                _autoDestroyCoroutine = null;
            }
            else
            {
                CheckGetAttack(other);
            }
        }
       
    }
    /// <summary>
    /// 检查普通攻击脚本
    /// </summary>
    /// <param name="other"></param>
    private void CheckNormalAttack(Collider2D other)
    {
        //格挡
        if (_autoDestroyCoroutine != null && IsAttackShoveAside(other))
        {
            Debug.Log("攻击被格挡");
            _bulletBehaviour.StopCoroutine(_autoDestroyCoroutine);
            DestroySelf();
            _autoDestroyCoroutine = null;
            // Also marks the Attack model itself as blocked.
            _attack.SetAttackShoveAside();
            Debug.Log("攻击被格挡");

        }
        else
        {
            // This branch also runs once the handle is already null, so damage checks continue
            // after an earlier block.
            CheckGetAttack(other);
        }
    }
    /// <summary>
    /// 攻击结算伤害
    /// </summary>
    /// <param name="other"></param>
    private void CheckGetAttack(Collider2D other)
    {
        // The person component is looked up on the hit object itself, while shield blocks look in
        // its parents.
        BasePersonBehaviour personBehaviour = other.gameObject.GetComponent<BasePersonBehaviour>();
        if (personBehaviour != null)
        {
            BasePerson hurtPerson = personBehaviour.Person;
            if (hurtPerson != null)
            {
                // The hurt sound plays before GetHurtByAttack applies the damage, and only when
                // the person accepts this attack.
                if (hurtPerson.CanHurtByAttack(_attack))
                {
                    personBehaviour.PlayHurtAudioByAttack(_attack);
                    Debug.Log("能够被伤害");
                    hurtPerson.GetHurtByAttack(_attack);
                    Debug.Log("获得伤害");
                    // A remote bullet ends on its first damaging hit. Melee attacks stay active
                    // and can hit more targets until their duration runs out.
                    if(_attack.AttackType == GameEnum.AttackType.Removte)
                    {
                        _bulletBehaviour.StopCoroutine(_autoDestroyCoroutine);
                        DestroySelf();
                        _autoDestroyCoroutine = null;
                    }
                }
            }
        }
    }
    /// <summary>
    /// 检查挖掘攻击
    /// </summary>
    /// <param name="other"></param>
    private void CheckDigAttack(Collider2D other)
    {
        // Only colliders on the Wall or Rock layer count. The collider's position is not used to
        // pick the tile.
        if (other.gameObject.layer == LayerMask.NameToLayer("Wall") || other.gameObject.layer == LayerMask.NameToLayer("Rock"))
        {
            //根据玩家朝向找到  目标坐标
            GameEnum.Direction dir = GameMathTool.ConvertDirectionByVector(PlayerController.GetInstance().Player.Person.GetLeftDir());
            // The target tile is one step from the player's TilePos, in the direction derived from
            // GetLeftDir.
            Vector2Int targetPos = PlayerController.GetInstance().Player.TilePos;
            switch (dir)
            {
                case GameEnum.Direction.Up:
                    targetPos += Vector2Int.up;
                    break;
                case GameEnum.Direction.Down:
                    targetPos += Vector2Int.down;
                    break;
                case GameEnum.Direction.Left:
                    targetPos += Vector2Int.left;
                    break;
                case GameEnum.Direction.Right:
                    targetPos += Vector2Int.right;
                    break;
                default:
                    // Any direction other than the four cardinal ones cancels the dig.
                    return;
                 
            }

            MapTile tile = SingleController <MapController>.GetInstance().GetModel().GetMapTileByLocation(targetPos.x, targetPos.y);
            if (tile != null)
            {
                // A wall on the tile is dug before any rock on it.
                if (tile.Wall != null)
                {
                    tile.Wall.GetDig(_attack);
                    // At Hp of 0 or below, the tile drops a resource if GenDigRes returns one,
                    // loses its wall, and raises an event so its view refreshes.
                    if (tile.Wall.Hp <= 0)
                    {
                        Res newRes =  ModelFactory.GenDigRes(tile.Wall);
                        if(newRes != null)
                        {
                            SingleController<MapController>.GetInstance().AddRes(newRes, tile);
                        }
                        tile.SetWall(null);
                        EventController.TriggerEvent(EventName.RefreshWallChangeEvent, tile);
                    }
                }
                else if (tile.Rock != null)
                {
                    // The rock path works the same way as the wall path, but uses SetRock and the
                    // rock refresh event.
                    tile.Rock.GetDig(_attack);
                    if (tile.Rock.Hp <= 0)
                    {
                        Res newRes = ModelFactory.GenDigRes(tile.Rock);
                        if (newRes != null)
                        {
                            SingleController<MapController>.GetInstance().AddRes(newRes, tile);

                        }
                        tile.SetRock(null);
                        EventController.TriggerEvent(EventName.RefreshRockChangeEvent, tile);
                    }
                }
            }
        }
    }
    /// <summary>
    /// 检查拆解攻击
    /// </summary>
    /// <param name="other"></param>
    private void CheckDisassembleAttack(Collider2D other)
    {

    }

    private void OnUpdateHandler(float deltaTime)
    {
    }


    private void OnTriggerExitHandler(Collider2D other)
    {
    }
    /// <summary>
    /// 是否碰撞阻塞
    /// </summary>
    /// <param name="collision"></param>
    /// <returns></returns>
    private bool IsCollisionObstruct(Collider2D collision)
    {
        // Only the "Wall" tag counts as an obstruction; layers are not checked here.
        if (collision.gameObject.tag == "Wall")
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// A shield blocks only when its parent person belongs to a different group. A Wall-tagged
    /// object blocks every attack except a dig.
    /// </summary>
    private bool IsAttackShoveAside(Collider2D collision)
    {
        if (collision.gameObject.layer == LayerMask.NameToLayer("Shield"))
        {
            BasePersonBehaviour personBehaviour = collision.gameObject.GetComponentInParent<BasePersonBehaviour>();

            if (personBehaviour != null && _attack.Group != personBehaviour.Person.Group)
            {
                Debug.Log("Group 不一样 攻击被格挡");
                return true;
            }
        }

        if (collision.gameObject.tag == "Wall")
        {
            if(_attack.IsDig())
            {
                return false;
            }
            Debug.Log("攻击未被格挡");

            return true;
        }
            

        return false;
    }

}
