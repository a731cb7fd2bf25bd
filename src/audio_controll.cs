/*
 * Plays every game sound through four AudioSource objects: main_sound carries the songs and a few
 * long effects, extra_sound and extra_sound_2 carry short effects, and effect_sound carries the
 * bell sounds. Each method loads a clip from Resources by path, assigns it to one source and calls
 * Play. A new sound on a source therefore cuts off what that source was playing, while spreading
 * effects over several sources lets them overlap. Other scripts reach it through the BGM_cont
 * object. Pitch set on a source stays until changed, so later clips there play at the last pitch
 * set.
 */
using UnityEngine;
using UnityEngine.UI;

public class audio_controll : MonoBehaviour
{
    /// <summary>
    /// Source for songs; the title, main and concept songs and the award effects all replace its
    /// clip.
    /// </summary>
    public GameObject main_sound;
    /// <summary>
    /// Shared by most short effects, so two of them in quick succession cut each other off.
    /// </summary>
    public GameObject extra_sound;
    /// <summary>
    /// Second effect source, used by yeah, btn_3, success and fail so these can sound over
    /// extra_sound.
    /// </summary>
    public GameObject extra_sound_2;
    /// <summary>
    /// Used by the bell and training sounds.
    /// </summary>
    public GameObject effect_sound;

    void Start()
    {
        
        
    }
    public void title_sound()
    {
        // The title song slows to 0.8 pitch only while an ending screen object exists; otherwise
        // the pitch set earlier is kept.
        if(GameObject.Find("ENDING(Clone)"))
        {
            main_sound.GetComponent<AudioSource>().pitch = 0.8f;
        }
        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/Title_song");
        // Restarts from the beginning even if the title song is already on, unlike shop_song and
        // pdu_song.
        main_sound.GetComponent<AudioSource>().Play();
    }

    public void main_song()
    {
        // Sets 1.1 pitch, which stays on main_sound for later songs that set no pitch of their
        // own.
        main_sound.GetComponent<AudioSource>().pitch = 1.1f;
        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/Main_song");
        main_sound.GetComponent<AudioSource>().Play();
    }
    public void shop_song()
    {
        // Loading the same path returns the same asset, so a match means the shop song is already
        // on and it is not restarted.
        if(main_sound.GetComponent<AudioSource>().clip == Resources.Load<AudioClip>("BGM/song/shop_song"))
        {
        }
        else
        {
            main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/shop_song");
            main_sound.GetComponent<AudioSource>().Play(); 
        }
    }
    public void pdu_song()
    {
        // Same already-playing check as shop_song.
        if(main_sound.GetComponent<AudioSource>().clip == Resources.Load<AudioClip>("BGM/song/pdu_song"))
        {
        }
        else
        {
            main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/pdu_song");
            main_sound.GetComponent<AudioSource>().Play(); 
        }
    }
    public void concept_song()
    {
        Producing_controll.concetp_string = PlayerPrefs.GetString("concetp_string", string.Empty);
        // No saved concept plays the cool song; a value other than the four names keeps the
        // previous clip and restarts it.
        if(Producing_controll.concetp_string == string.Empty)
        {
            main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/cool_song");
        }
        if(Producing_controll.concetp_string == "COOL")
        {
            main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/cool_song");
        }
        if(Producing_controll.concetp_string == "CUTE")
        {
            main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/cute_song");
        }
        if(Producing_controll.concetp_string == "PRETTY")
        {
            main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/pretty_song");
        }
        if(Producing_controll.concetp_string == "SEXY")
        {
            main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/sexy_song");
        }
        
        main_sound.GetComponent<AudioSource>().Play();
    }
    public void CoolSong()
    {
        // Plays the cool song directly, without reading the saved concept.
        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/cool_song");
        main_sound.GetComponent<AudioSource>().Play();
    }
    public void CuteSong()
    {
        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/cute_song");
        main_sound.GetComponent<AudioSource>().Play();
    }
    public void PrettySong()
    {
        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/pretty_song");
        main_sound.GetComponent<AudioSource>().Play();
    }
    public void SexySong()
    {
        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/song/sexy_song");
        main_sound.GetComponent<AudioSource>().Play();
    }


    public void yeah()
    {
        // While the company logo is shown, the cheer replaces the song on main_sound; elsewhere it
        // plays on extra_sound_2.
        if(GameObject.Find("COMPANY_LOGO"))
        {
        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/yeah");
        main_sound.GetComponent<AudioSource>().Play();
        }
        else
        {
        extra_sound_2.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/yeah");
        extra_sound_2.GetComponent<AudioSource>().Play();
        }
    }
    public void btn_1()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/btn_1");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void btn_2()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/btn_2");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void btn_3()
    {
        extra_sound_2.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/btn_3");
        extra_sound_2.GetComponent<AudioSource>().Play();
    }
    public void Increase_bell_1()
    {
        var CASTING_C = GameObject.Find("CASTING(Clone)");
        var GACHA_C = GameObject.Find("GACHA(Clone)");
        bool check = true;

        // Both branches play the same clip on effect_sound.
        if((CASTING_C) || (GACHA_C) == check )
        {
            effect_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/Increase_bell_1");
            effect_sound.GetComponent<AudioSource>().Play();
            
        }
        else
        {
            effect_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/Increase_bell_1");
            effect_sound.GetComponent<AudioSource>().Play();

        }
        

    }
    public void Increase_bell_2()
    {
        effect_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/Increase_bell_2");
        effect_sound.GetComponent<AudioSource>().Play();
    }
    public void notifi()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/notifi");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void door_bell() // 얘는 기존 사운드 중간에 버튼누를때 순서가 중간에 겹치면 줘야함
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/door_bell");
        extra_sound.GetComponent<AudioSource>().Play();
    }

    public void cha_ching()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/Chaching");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void cheering()
    {
        // Same clip as yeah, but on extra_sound.
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/yeah");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void cheer_again()
    {
        // Removes the clip without stopping playback; the next effect on extra_sound sets its own
        // clip.
        extra_sound.GetComponent<AudioSource>().clip = null;
    }
    public void eatting()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/eatting");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void levelup()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/levelup");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void train()
    {
        effect_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/Increase_bell_2");
        // Adds the speed buff to the current pitch on each call, so repeated calls raise it step
        // by step; with a buff of 0.1, three calls lift a pitch of 1 to 1.3.
        effect_sound.GetComponent<AudioSource>().pitch += schedule_controll.speed_buff_f;
        effect_sound.GetComponent<AudioSource>().Play();
    }
    public void cat()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/Cat");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void bird()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/bird");
        extra_sound.GetComponent<AudioSource>().Play();
    }

    public void success()
    {
        // success and fail share extra_sound_2, so one cuts the other off.
        extra_sound_2.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/success");
        extra_sound_2.GetComponent<AudioSource>().Play();
    }
    public void fail()
    {
        extra_sound_2.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/fail");
        extra_sound_2.GetComponent<AudioSource>().Play();
    }
    public void coin()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/coin");
        extra_sound.GetComponent<AudioSource>().Play();
    }

    public void shoot()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/shoot");
        extra_sound.GetComponent<AudioSource>().Play();
    }
    public void award()
    {
        // Award effects go on main_sound and so stop the current song.
        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/award");
        main_sound.GetComponent<AudioSource>().Play();
    }
    public void award_drum()
    {
        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/award_drum");
        main_sound.GetComponent<AudioSource>().Play();
    }
    public void award_3()
    {
        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/award_3");
        main_sound.GetComponent<AudioSource>().Play();
    }
    public void bbangbba()
    {
        main_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/bbangbba");
        main_sound.GetComponent<AudioSource>().Play();
    }
    public void woop()
    {
        extra_sound.GetComponent<AudioSource>().clip = Resources.Load<AudioClip>("BGM/effect/Woop");
        extra_sound.GetComponent<AudioSource>().Play();
    }
}
